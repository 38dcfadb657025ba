using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Audio
{
	/// <summary>
	/// This describes one audio endpoint's voice signature. All members are data contract members,
	/// so renaming a wire name breaks peers.
	/// </summary>
	[Serializable]
	[DataContract(Name = "VoiceSignatureInfoData")]
	public class VoiceSignatureInfoData
	{
		/// <summary>
		/// VoiceSignature endpoint user friendly short name
		/// </summary>
		[DataMember(Name = "EndpointShortName")]
		public String EndpointShortName { get; set;}

		/// <summary>
		/// VoiceSignature endpoint user friendly long name
		/// </summary>
		[DataMember(Name = "EndpointLongName")]
		public String EndpointLongName { get; set;}

		/// <summary>
		/// VoiceSignature endpoint ID in OS
		/// </summary>
		[DataMember(Name = "EndpointId")]
		public String EndpointId { get; set;}

		/// <summary>
		/// Signature end time
		/// </summary>
		[DataMember(Name = "SignatureDate")]
		public DateTime SignatureDate { get; set;}

		/// <summary>
		/// Connectivity state
		/// </summary>
		[DataMember(Name = "EndpointConnectionState")]
		public DeviceConnectionState EndpointConnectionState { get; set;}

		/// <summary>
		/// Connectivity type
		/// </summary>
		[DataMember(Name = "EndpointConnectionType")]
		public DeviceConnectionType EndpointConnectionType { get; set;}
	} // ! end public class VoiceSignatureInfoData
}

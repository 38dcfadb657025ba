/*
 * Serializable progress bar element for a generic toast, with its value kept as a string rather
 * than a number.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    [Serializable]
    [DataContract(Name = "ToastAdaptiveProgressBar")]
    public class ToastAdaptiveProgressBar : IToastGenericChild
    {
        [DataMember(Name = "Status")]
        public string Status { get; set; }

        [DataMember(Name = "Title")]
        public string Title { get; set; }

        [DataMember(Name = "Value")]
        public string Value { get; set; }

        [DataMember(Name = "ValueStringOverride")]
        public string ValueStringOverride { get; set; }

        public ToastAdaptiveProgressBar()
        {
            // Starts empty rather than null, so an unset override serializes as an empty string.
            ValueStringOverride = string.Empty;
        }
    }
}

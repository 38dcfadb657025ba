namespace Torritix.Enterprise.Client.Framework.Contract
{
    #region Namespaces

    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    #endregion Namespaces

    /// <summary>
    /// Successful result
    /// </summary>
    [Serializable]
    [DataContract(Name = "SuccessResult")]
    [TypeConverter(typeof(ObjectToStringConverter<SuccessResult, PropertyBuilder<SuccessResult>>))]
    public class SuccessResult : Result
    {
    }
}

namespace Torritix.Enterprise.Client.Framework.Contract
{
    #region Namespaces

    using System;
    using System.Runtime.Serialization;

    #endregion Namespaces

    /// <summary>
    /// Result in the form of
    /// SuccessResult - Operation was successful any parameters will be stored as properties in the derived
    ///                 class
    /// FailResult    - Class definition to handle contract transport result errors when the IServiceException
    ///                 Interface does not suffice
    /// </summary>
    [Serializable]
    [DataContract(Name = "Result")]
    public class Result
    {
        /// <summary>
        /// Protected, so only SuccessResult, FailResult and other derived results can be created.
        /// </summary>
        protected Result()
        {
        }
    }
}

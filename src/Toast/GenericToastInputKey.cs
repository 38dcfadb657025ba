namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// enum for the input keys of the Generic Toast.
    /// </summary>
    public enum GenericToastInputKey
    {
        /// <summary>
        /// For suppressions with "Suppression" option
        /// </summary>
        SuppressionDropdown
    }
}

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// enum for the item keys of drop down menus for the Generic Toast
    /// </summary>
    public enum GenericToastDropdownItemKey
    {
        /// <summary>
        /// For suppressions with "Suppression" option
        /// </summary>
        ContinueToDisplayThisMessage,

        /// <summary>
        /// For suppressions with "Suppression" option
        /// </summary>
        DoNotDisplayThisMessage
    }
}

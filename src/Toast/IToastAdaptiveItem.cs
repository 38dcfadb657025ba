namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// An element of a dialog toast's visual children or of an adaptive subgroup.
    /// </summary>
    public interface IToastAdaptiveItem
    {
    }
}

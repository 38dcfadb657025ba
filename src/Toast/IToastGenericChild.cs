namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    /// <summary>
    /// An element of an action center toast's visual children.
    /// </summary>
    public interface IToastGenericChild
    {
    }
}

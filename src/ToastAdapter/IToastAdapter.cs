namespace Torritix.Enterprise.Client.Framework.Contract.ToastAdapter
{
    /// <summary>
    /// Toast Adapter contract.
    /// </summary>
    public interface IToastAdapter : IContract
    {
        /// <summary>
        /// Awake Toast Adapter.
        /// </summary>
        void Awake();
    }
}

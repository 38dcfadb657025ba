namespace Torritix.Enterprise.Client.Framework.Contract.Update
{
    /// <summary>
    /// Contract representing Update operations.
    /// </summary>
    public interface IUpdate : IContract
    {
        /// <summary>
        /// Starts downloading and installation of updates
        /// </summary>
        bool StartDownloadAndInstallUpdate();

        /// <summary>
        /// Detects if updates are available
        /// </summary>
        bool IsUpdateAvailable();

        /// <summary>
        /// Mark the update as deferred or not
        /// </summary>
        // ReSharper disable once UnusedParameter.Global
        void SetDeferredInstallation(bool value);
    }
}

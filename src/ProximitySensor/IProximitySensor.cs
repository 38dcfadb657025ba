using System.Threading.Tasks;

namespace Torritix.Enterprise.Client.Framework.Contract.ProximitySensor
{
    /// <summary>
    /// Contract representing Sensor operations.
    /// </summary>
    public interface IProximitySensor : IContract
    {
        /// <summary>
        /// Notifies the TorritixOptimizer about the completion of the onboarding 
        /// </summary>
        /// <param name="value">Completion status of the onboarding</param>
        void SetOnboardingCompletionStatus(bool value);

        /// <summary>
        /// Gets type of sensor present on device
        /// </summary>
        SensorType GetSensorType();

        /// <summary>
        ///  Gets type of platform 
        /// </summary>
        PlatformType GetPlatform();

        /// <summary>
        ///  Gets service type
        /// </summary>
        ServiceType GetService();

        /// <summary>
        /// Gets sensor category present on device
        /// </summary>
        SensorCategory GetSensorCategory();

        /// <summary>
        /// Checks if new DPeM helper service is installed on the device 
        /// </summary>
        bool IsDPeMInstalled();

        /// <summary>
        /// Gets path of the DPeM binary if the service is installed on the device 
        /// </summary>
        string GetDPeMPath();

        /// <summary>        
        ///  Returns whether or not onlooker detection snooze is enabled for this device
        /// </summary>
        bool IsODSnoozeEnabled();

        /// <summary>
        ///  Cancels ON-Looker Detection Snooze
        /// </summary>
        Task StopODSnooze();

        /// <summary>
        ///  Snoozes ON-Looker Detection
        /// </summary>        
        bool StartODSnooze();

        /// <summary>
        ///  Get system info
        /// </summary>
        SystemInfo GetSystemInfo();
    }
}

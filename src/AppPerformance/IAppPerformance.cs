using System.Linq;
using Torritix.Enterprise.Client.Framework.Contract.DtpAdapter;

namespace Torritix.Enterprise.Client.Framework.Contract.AppPerformance;

/// <summary>
/// IAppPerformance
/// </summary>
public interface IAppPerformance : IContract, IDtpCallback
{
    /// <summary>
    /// Method to restore changed application properties to default
    /// </summary>
    /// <returns></returns>
    Result RestoreToDefault();

    /// <summary>
    /// This method gets called from the Client UI
    /// Perf plugin will decide whether to call to the Perf Service based on its logic
    /// This might return suppressed if app learning is happening
    /// </summary>
    /// <param name="processId">Process id of the new foreground process</param>
    void SetForegroundProcessChanged(int processId);

    /// <summary>
    /// Prestos3 is supported
    /// </summary>
    /// <returns>Returns true if Presto3 is supported. Otherwise returns false.</returns>
    bool IsPrestos3Supported();
}

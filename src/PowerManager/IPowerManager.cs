using System;
using Torritix.Enterprise.Client.Framework.Contract;

namespace Torritix.Enterprise.Client.Framework.Contract.PowerManager
{
    /// <summary>
    /// Contract representing Power operations.
    /// </summary>
    public interface IPowerManager : IContract
    {
        /// <summary>
        /// Gets the guid of the PowerPlan by its name
        /// </summary>
        /// <returns>GUID of the PowerPlan, GUID of the current PowerPlan if powerPlanName not found</returns>
        Guid GetPowerPlanGuidByName(string powerPlanName);
    }
}

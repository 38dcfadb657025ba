/*
 * Contract through which a caller can ask the service for its Version.
 */
using System;

namespace Torritix.Enterprise.Client.Framework.Contract.FusionCore
{
    public interface IFusionCore : IContract
    {
        Version GetServiceVersion();
    }
}

/*
 * Contract for sending gains data entries and querying stored results. Filters arrive as
 * Serialize.Linq ExpressionNode values, so a caller can send a LINQ predicate across the contract.
 */
using Torritix.Enterprise.Client.Framework.Contract.Gains.Entry;
using Torritix.Enterprise.Client.Framework.Contract.Gains.ResultItem;
using Serialize.Linq.Nodes;
using System;
using System.Collections.Generic;

namespace Torritix.Enterprise.Client.Framework.Contract.Gains
{
    public interface IGains : IContract
    {
        void SendGainsData(GainsDataEntry gainsData);

        List<GainsResultItem> Select(ExpressionNode filter);

        List<GainsDataEntry> SelectGainsDataEntry(ExpressionNode filter);

        List<GainsResultItem> GetCumulativeGains();

        DateTime GetInstallationDate();
    }
}

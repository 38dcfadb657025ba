/*
 * Network contract for reading the in-range, out-of-range, connected and preferred Wi-Fi SSID
 * lists, for setting the preferred list and traffic priority, and for reading, clearing or
 * removing entries in a network-context history.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Torritix.Enterprise.Client.Framework.Contract.Network
{
    public interface INetwork : IContract
    {
        List<string> GetNetworkSSIDWithinRangeList();
        List<string> GetNetworkSSIDOutOfRangeList();
        bool SetNetworkSSIDPreferredList(List<string> preferredSSIDList);
        List<string> GetNetworkSSIDPreferredList();
        List<TrafficType> GetNetworkTrafficPriority();
        void SetNetworkTrafficPriority(List<TrafficType> trafficTypeOrderedList);
        string GetNetworkWiFiDiags();
        APSwitchGainInfo GetAPSwitchGainInfo();
        List<string> GetConnectedNetworkSSID();
        bool IsDBSCapable();
        IReadOnlyList<NetworkContext> GetConnectedNetworks();
        IReadOnlyList<NetworkContext> GetNetworkContextHistory();
        void ClearNetworkContextHistory();
        bool RemoveNetworkContext(string NetworkID);
    }

    /// <summary>
    /// No explicit values are given, so Conference is 0, Streaming 1 and Cloud 2. Reordering the
    /// members changes their numbers.
    /// </summary>
    public enum TrafficType
    {
        Conference,
        Streaming,
        Cloud
    }
}

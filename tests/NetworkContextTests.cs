/*
 * Checks NetworkContextEventArgs, which holds a current and a previous NetworkContext and reports
 * what changed between them. A type or security change is only reported when both ids match; a
 * different id counts as an id change alone. A blank current id drops the current context, and a
 * missing side counts as an id change.
 */
using Torritix.Enterprise.Client.Framework.Contract.Network;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class NetworkContextTests
    {
        [Fact]
        public void SameNetwork_ReportsTypeAndSecurityChanges_ButNoNewId()
        {
            // Same id "home" with a different type and a different last flag: type and security
            // changes are reported, but no id change.
            NetworkContextEventArgs args = new NetworkContextEventArgs(new NetworkContext("home", ContextualNetworkType.Wireless, false, true),
                new NetworkContext("home", ContextualNetworkType.Wired, false, false));

            Assert.False(args.IsNetworkIDChanged());
            Assert.True(args.IsNetworkTypeChanged());
            Assert.True(args.IsNetworkSecuredChanged());
            Assert.False(args.IsCurrentNetworkNew());
        }

        [Fact]
        public void AnotherNetwork_BlankIdsAndNoPreviousNetwork_CountAsIdChangesOnly()
        {
            // With a different id, the type and flag differences are not reported; only the id
            // change is, and this time the network counts as new.
            NetworkContextEventArgs other = new NetworkContextEventArgs(new NetworkContext("office", ContextualNetworkType.VPN, true, true),
                new NetworkContext("home", ContextualNetworkType.Wired, false, false));
            Assert.True(other.IsNetworkIDChanged());
            Assert.False(other.IsNetworkTypeChanged());
            Assert.False(other.IsNetworkSecuredChanged());
            Assert.True(other.IsCurrentNetworkNew());

            // A blank id " " leaves CurrentNetworkContext null, which still counts as an id change
            // but not as a new network.
            NetworkContextEventArgs blank = new NetworkContextEventArgs(new NetworkContext(" ", ContextualNetworkType.Wired, true, false), new NetworkContext("home", ContextualNetworkType.Wired, false, false));
            Assert.Null(blank.CurrentNetworkContext);
            Assert.True(blank.IsNetworkIDChanged());
            Assert.False(blank.IsCurrentNetworkNew());

            // Given only a current context, the previous one is null, and that counts as an id
            // change.
            NetworkContextEventArgs first = new NetworkContextEventArgs(new NetworkContext("home", ContextualNetworkType.Wired, true, false));
            Assert.Null(first.PreviousNetworkContext);
            Assert.True(first.IsNetworkIDChanged());

            // A null current context against a previous one with a null id reports no change of
            // any kind.
            NetworkContextEventArgs none = new NetworkContextEventArgs(null, new NetworkContext(null, ContextualNetworkType.Unknown, false, false));
            Assert.False(none.IsNetworkIDChanged());
            Assert.False(none.IsNetworkTypeChanged());
            Assert.False(none.IsNetworkSecuredChanged());
        }
    }
}

/*
 * Checks PluginStateInfo values: the predefined instances, the three dependency-failure factories
 * and the equality rules. Each test builds its values through static members of PluginStateInfo
 * and reads back State, FailCode, Reason or the ToString text, so the tests share no state and can
 * run in any order.
 */
using Torritix.Enterprise.Client.Framework.Contract.Common;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class PluginStateTests
    {
        [Fact]
        public void PredefinedStates_CarryTheirStateAndReason()
        {
            Assert.Equal(PluginState.Blocked, PluginStateInfo.Blocked.State);
            // ToString writes the state name, a colon and a space, then the reason; a state that
            // is not a dependency failure has no fail code in its text.
            Assert.Equal("Blocked: The plugin was started but then blocked in accordance with the system configuration", PluginStateInfo.Blocked.ToString());
        }

        [Fact]
        public void DependencyFailureFactories_SetStateAndCode_TakingTheReasonFromTheCodeWhenNoneIsGiven()
        {
            // The factories return the DependencyFailurePluginStateInfo subclass, so IsType both
            // proves that and gives access to FailCode.
            DependencyFailurePluginStateInfo hard = Assert.IsType<DependencyFailurePluginStateInfo>(PluginStateInfo.HardDependencyFailure(DependencyFailCode.TestError));
            Assert.Equal(PluginState.HardDependencyFailure, hard.State);
            Assert.Equal(DependencyFailCode.TestError, hard.FailCode);
            // When no reason is passed, Reason is the description of the fail code, not empty or
            // null.
            Assert.Equal("The error is generated for testing purposes and does not have exact meaning", hard.Reason);

            PluginStateInfo soft = PluginStateInfo.SoftDependencyFailure(DependencyFailCode.PresenceDetectionUnavailable, "no sensor");
            Assert.Equal(PluginState.SoftDependencyFailure, soft.State);
            // For a dependency failure the fail code goes in parentheses between the state and the
            // reason.
            Assert.Equal("SoftDependencyFailure (PresenceDetectionUnavailable): no sensor", soft.ToString());

            PluginStateInfo weak = PluginStateInfo.WeakDependencyFailure(DependencyFailCode.PresenceDetectionUnavailable);
            Assert.Equal(PluginState.WeakDependencyFailure, weak.State);
            Assert.Equal("Presence Detection - Sensor is unavailable.", weak.Reason);
        }

        [Fact]
        public void Equality_IgnoresTheReason()
        {
            PluginStateInfo withReason = PluginStateInfo.SoftDependencyFailure(DependencyFailCode.TestError, "one reason");
            PluginStateInfo withOther = PluginStateInfo.SoftDependencyFailure(DependencyFailCode.TestError, "another reason");

            // Equality and the hash code use the state and the fail code but not the reason, so
            // two values that differ only in reason count as one key in a set or dictionary.
            Assert.True(withReason == withOther);
            Assert.Equal(withReason.GetHashCode(), withOther.GetHashCode());
            // Changing only the fail code, or only the failure kind, makes the values unequal.
            Assert.False(withReason == PluginStateInfo.SoftDependencyFailure(DependencyFailCode.PresenceDetectionUnavailable, "one reason"));
            Assert.False(withReason == PluginStateInfo.HardDependencyFailure(DependencyFailCode.TestError, "one reason"));
            Assert.False(PluginStateInfo.Active == PluginStateInfo.Busy);
            // The == operator takes null on one side without throwing and reports false.
            Assert.False(PluginStateInfo.Active == null);
        }
    }
}

/*
 * Checks the result types that settings changes return: FailResult taking its reason from its
 * code, and the SettingsChangeResult factories, told apart by IsSucceeded, IsFailed and
 * IsCancelled. Each outcome tested here answers true to at most one of the three checks, and
 * ReadOnly answers false to all of them.
 */
using Torritix.Enterprise.Client.Framework.Contract.Settings;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class ResultTests
    {
        [Fact]
        public void FailResult_TakesItsReasonFromTheCodeDescription()
        {
            FailResult result = new FailResult(FailCode.ValueCannotBeNull);

            Assert.Equal(FailCode.ValueCannotBeNull, result.Code);
            // Without a reason, the code's description fills both the invariant and the localized
            // text.
            Assert.Equal("Value cannot be null", result.Reason.Invariant);
            Assert.Equal("Value cannot be null", result.Reason.Localized);
        }

        [Fact]
        public void SettingsChangeResults_AreToldApartBySucceededFailedAndCancelled()
        {
            Assert.True(SettingsChangeResult.Success().IsSucceeded(out ValueSetState applied));
            // Success with no argument reports Applied, while a bare SuccessResult reports
            // Undefined.
            Assert.Equal(ValueSetState.Applied, applied);
            Assert.True(SettingsChangeResult.Success(ValueSetState.RebootRequired).IsSucceeded(out ValueSetState reboot));
            Assert.Equal(ValueSetState.RebootRequired, reboot);
            Assert.True(new SuccessResult().IsSucceeded(out ValueSetState plain));
            Assert.Equal(ValueSetState.Undefined, plain);

            Result fail = SettingsChangeResult.Fail(FailCode.ValueOutOfRange, new DisplayableValue<string>("too big", "zu groß"));
            Assert.False(fail.IsSucceeded(out _));
            Assert.True(fail.IsFailed(out DisplayableValue<string>? reason));
            // The reason given to Fail comes back through the out parameter unchanged, localized
            // text included.
            Assert.Equal("zu groß", reason.Value.Localized);
            // Fail without a reason still counts as a failure.
            Assert.True(SettingsChangeResult.Fail(FailCode.TestError).IsFailed());
            // A cancelled result is not a failure, and its out reason is null.
            Assert.False(SettingsChangeResult.Cancel().IsFailed(out DisplayableValue<string>? none));
            Assert.Null(none);

            Assert.True(SettingsChangeResult.Cancel().IsCancelled());
            // ReadOnly is an outcome of its own: not cancelled, not succeeded and not failed.
            Assert.False(SettingsChangeResult.ReadOnly().IsCancelled());
            Assert.False(SettingsChangeResult.ReadOnly().IsSucceeded());
            Assert.False(SettingsChangeResult.ReadOnly().IsFailed());
        }
    }
}

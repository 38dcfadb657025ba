/*
 * Factory methods for the change results that callers return, so that each kind of outcome is
 * built in one place.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.Settings
{
    public static class SettingsChangeResult
    {
        /// <summary>
        /// Shorthand for Success(ValueSetState.Applied).
        /// </summary>
        public static SuccessChangeResult Success()
        {
            return new SuccessChangeResult(ValueSetState.Applied);
        }

        public static SuccessChangeResult Success(ValueSetState state)
        {
            return new SuccessChangeResult(state);
        }

        public static CancelChangeResult Cancel()
        {
            return new CancelChangeResult();
        }

        /// <summary>
        /// The reason is optional: the overload that takes only a code builds a FailResult from the
        /// code alone.
        /// </summary>
        public static FailResult Fail(FailCode code, DisplayableValue<string> reason)
        {
            return new FailResult(code, reason);
        }
        public static FailResult Fail(FailCode code)
        {
            return new FailResult(code);
        }

        public static ReadOnlyChangeResult ReadOnly()
        {
            return new();
        }
    }
}

/*
 * Classifies a Result by its runtime type. For successes and failures it also hands back the state
 * or reason that the result carries.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.Settings
{
    public static class SettingsChangeResultEx
    {
        public static bool IsSucceeded(this Result result)
        {
            return result is SuccessResult;
        }

        /// <summary>
        /// A SuccessChangeResult returns its own State. Any other SuccessResult still counts as
        /// success but reports ValueSetState.Undefined, and a null result returns false.
        /// </summary>
        public static bool IsSucceeded(this Result result, out ValueSetState state)
        {
            if (result is SuccessChangeResult success)
            {
                state = success.State;
                return true;
            }

            state = ValueSetState.Undefined;
            return result.IsSucceeded();
        }

        public static bool IsFailed(this Result result)
        {
            return result is FailResult;
        }

        /// <summary>
        /// Anything other than a FailResult returns false, with the reason left at its default.
        /// </summary>
        public static bool IsFailed(this Result result, out DisplayableValue<string>? reason)
        {
            if (result is FailResult fail)
            {
                reason = fail.Reason;
                return true;
            }

            reason = default;
            return false;
        }

        public static bool IsCancelled(this Result result)
        {
            return result is CancelChangeResult;
        }
    }
}

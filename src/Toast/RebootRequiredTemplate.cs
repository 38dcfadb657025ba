/*
 * Builds an action center toast asking for a restart, choosing its wording by contract. A nested
 * builder compares the contract with the app performance contract name and picks the friendly
 * name, title, description and two button texts, then the outer constructor marks the result to
 * expire on reboot.
 */
using System;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    public sealed class RebootRequiredTemplate : ActionCenterTemplate
    {
        #region Private Membership - Constants

        /// <summary>
        /// These strings are passed wherever the toast expects title, description or button text.
        /// </summary>
        private const string GENERIC_REBOOT_TITLE = "Toast_Reboot_Generic_Title";

        private const string GENERIC_REBOOT_DESCRIPTION = "Toast_Reboot_Generic_Description";

        private const string APP_PERFORMANCE_REBOOT_DESCRIPTION = "Toast_Reboot_AppPerf_Description";

        private const string GENERIC_REBOOT_YES_BUTTON_TEXT_ID = "Toast_Reboot_Generic_Button2";

        private const string GENERIC_REBOOT_NO_BUTTON_TEXT_ID = "Toast_Reboot_Generic_Button1";

        private const string APP_PERFORMANCE_REBOOT_YES_BUTTON_TEXT_ID = "Toast_Reboot_AppPerf_Button2";

        private const string APP_PERFORMANCE_REBOOT_NO_BUTTON_TEXT_ID = "Toast_Reboot_AppPerf_Button1";

        /// <summary>
        /// Matched against the contract ignoring case, so iappperformance also selects the app
        /// performance wording.
        /// </summary>
        private const string APP_PERFORMANCE_CONTRACT_NAME = "IAppPerformance";
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RebootRequiredTemplate"/> class.
        /// </summary>
        public RebootRequiredTemplate(string contract)
            : base(new GenericToastTemplateBuilder(contract).ToGenericToastTemplate())
        {
            // We'll want to hid this toast if a user reboots the system at any point before dismissing this toast.
            GenericToastTemplate.ExpiresOnReboot = true;
        }

        /// <summary>
        /// Gathers the contract-dependent choices before the base constructor runs, since the base
        /// needs a finished template.
        /// </summary>
        private sealed class GenericToastTemplateBuilder
        {
            private readonly string _Contract;

            private readonly bool _IsAppPerformance;

            /// <summary>
            /// Initializes a new instance of the <see cref="GenericToastTemplateBuilder"/> class.
            /// </summary>
            /// <param name="contract">Contract of client plugin.</param>
            public GenericToastTemplateBuilder(string contract)
            {
                _Contract = contract;
                // Compare returns 0 only on a case-insensitive match, and a null contract never
                // matches.
                _IsAppPerformance = string.Compare(APP_PERFORMANCE_CONTRACT_NAME, contract, StringComparison.InvariantCultureIgnoreCase) == 0;
            }

            public GenericActionCenterTemplate ToGenericToastTemplate()
            {
                // The app performance variant passes an empty title, which
                // GenericActionCenterTemplate skips, so its toast carries only the description
                // text.
                GenericActionCenterTemplate genericToastTemplate = new GenericActionCenterTemplate(
                    _IsAppPerformance ? RebootToastType.TorritixOptimizerAppPerformanceRebootToast.ToString() : RebootToastType.TorritixOptimizerGenericRebootToast.ToString(),
                    _Contract,
                    _IsAppPerformance ? string.Empty : GENERIC_REBOOT_TITLE,
                    _IsAppPerformance ? APP_PERFORMANCE_REBOOT_DESCRIPTION : GENERIC_REBOOT_DESCRIPTION);

                if (_IsAppPerformance)
                {
                    // Text comes first and id second; RestartLater is added before RestartNow, and
                    // these two buttons stay under the five-action cap.
                    genericToastTemplate.AddButton(APP_PERFORMANCE_REBOOT_NO_BUTTON_TEXT_ID, GenericToastAction.RestartLater.ToString());
                    genericToastTemplate.AddButton(APP_PERFORMANCE_REBOOT_YES_BUTTON_TEXT_ID, GenericToastAction.RestartNow.ToString());
                }
                else
                {
                    genericToastTemplate.AddButton(GENERIC_REBOOT_NO_BUTTON_TEXT_ID, GenericToastAction.RestartLater.ToString());
                    genericToastTemplate.AddButton(GENERIC_REBOOT_YES_BUTTON_TEXT_ID, GenericToastAction.RestartNow.ToString());
                }

                return genericToastTemplate;
            }
        }
    }
}

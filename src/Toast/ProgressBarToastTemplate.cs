using System;
using System.Globalization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    public sealed class ProgressBarToastTemplate : ActionCenterTemplate
    {
        /// <summary>
        /// The status string on the second line of the progress bar (e.g. "Verifying" or "24,000MB of 85,000MB" or "3.2MB/s • 14 minutes remaining").
        /// </summary>
        private const string PROGRESS_BAR_STATUS = "ProgressBarStatus";

        /// <summary>
        /// The title string on the first line of the progress bar (e.g. "Downloading toast updates").
        /// </summary>
        private const string PROGRESS_BAR_TITLE = "ProgressBarTitle";

        /// <summary>
        /// The value of the progress bar between [0.0, 1.0].  1.0 will cause the progress bar to be indeterminate if the state is not Paused or Error.
        /// </summary>
        private const string PROGRESS_BAR_VALUE = "ProgressBarValue";

        /// <summary>
        /// An override for the value of the progress bar to be displayed (e.g. "42%").
        /// </summary>
        private const string PROGRESS_BAR_VALUE_OVERRIDE = "ProgressBarValueOverride";

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressBarToastTemplate"/> class.
        /// </summary>
        /// <param name="friendlyName">The friendly name of the client plugin.</param>
        /// <param name="contract">The contract name of the client plugin.</param>
        /// <param name="title">The title of the toast.</param>
        /// <param name="description">The description of the toast.</param>
        /// <param name="state">The state of the progress bar (Updating, Paused, or Error).</param>
        /// <param name="buttonId">The button id of the button to be shown.</param>
        /// <param name="buttonText">The text of the button to be shown.</param>
        /// <param name="titleInProgressBar">The string to display on the first line of the toast progress bar.</param>
        /// <param name="status">The string to display on the second line of the toast progress bar.</param>
        /// <param name="value">The value of the progress bar between [0.0, 1.0].  Set to 1.0 to display an indeterminate progress bar.</param>
        /// <param name="valueString">An override for the value of the progress bar to be displayed.</param>
        public ProgressBarToastTemplate(
            string friendlyName,
            string contract,
            string title,
            string description,
            ToastProgressBarState state,
            string buttonId = null,
            string buttonText = null,
            string titleInProgressBar = null,
            string status = null,
            double value = 0.0,
            string valueString = null)
            : base(new GenericActionCenterTemplate(friendlyName, contract, title, description))
        {
            // Only the Updating state marks the toast as an update; Paused and Error post it as a
            // new toast.
            GenericToastTemplate.IsUpdate = (state == ToastProgressBarState.Updating);

            // The progress bar holds key names, not values; the display side resolves them from
            // NotificationData below.
            GenericToastTemplate.VisualChildren.Add(new ToastAdaptiveProgressBar()
            {
                Status = PROGRESS_BAR_STATUS,
                Title = PROGRESS_BAR_TITLE,
                Value = PROGRESS_BAR_VALUE,
                ValueStringOverride = String.IsNullOrEmpty(valueString) ? String.Empty : PROGRESS_BAR_VALUE_OVERRIDE
            });

            GenericToastTemplate.NotificationData.Add(PROGRESS_BAR_STATUS, status);
            GenericToastTemplate.NotificationData.Add(PROGRESS_BAR_TITLE, titleInProgressBar);
            // Invariant culture keeps a dot decimal separator, e.g. 0.42 stays "0.42" and does not
            // become "0,42" under a comma locale.
            GenericToastTemplate.NotificationData.Add(PROGRESS_BAR_VALUE, value.ToString(CultureInfo.InvariantCulture));

            if (!String.IsNullOrEmpty(valueString))
            {
                // Adding the same key twice to NotificationData would have to be avoided; here
                // each key is added once per instance.
                GenericToastTemplate.NotificationData.Add(PROGRESS_BAR_VALUE_OVERRIDE, valueString);
            }

            // A button is added only when both id and text are given.
            if (!String.IsNullOrEmpty(buttonId) && !String.IsNullOrEmpty(buttonText))
            {
                GenericToastTemplate.AddButton(buttonText, buttonId);
            }
        }
    }
}

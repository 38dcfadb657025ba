using System;
using System.Collections.Generic;


namespace Torritix.Enterprise.Client.Framework.Contract.Notification
{
	/// <summary>
	/// Interface that plugins must implement to handle notifications
	/// </summary>
	public interface IPluginNotificationHandler
	{
		/// <summary>
		/// Callback method called by NP to notify the plugin of a notification event
		/// </summary>
		/// <param name="eventId">Id of the notification event. This can be used by plugins to correlate their responses.</param>
		/// <param name="source">Source of the notification event. This is typically a plugin Id, but would be the parent plugin id if the event was raised by a child plugin.</param>
		/// <param name="eventType">Describes what type of event has occurred.</param>
		/// <param name="args">Arguments associated with the event. This typically describes parameters or attributes of the notification event.</param>
		void OnNotification(Guid eventId, string source, string eventType, IReadOnlyList<NotificationArgument> args);
	}
}

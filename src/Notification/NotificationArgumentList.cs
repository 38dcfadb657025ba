using System.Collections.Generic;

namespace Torritix.Enterprise.Client.Framework.Contract.Notification
{
  /// <summary>
  /// Helper methods for the <see cref="NotificationArgument"/> list.
  /// </summary>
  public static class NotificationArgumentList
  {
    /// <summary>
    /// Adds a named argument to the list.
    /// </summary>
    /// <param name="list">The list to add this argument to.</param>
    /// <param name="name">The name of the argument.</param>
    /// <param name="value">The value of the argument.</param>
    public static void Add(this IList<NotificationArgument> list, string name, object value)
    {
      // Extension for the IList<NotificationArgument>; a null list throws here, as with any call
      // on null.
      list.Add(new NotificationArgument(name, value));
    }
  }
}

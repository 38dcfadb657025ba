using Torritix.Asimov.FrameworkCore;
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Notification
{
  /// <summary>
  /// Represents an argument for a notification.
  /// </summary>
  [SerializableAttribute, DataContractAttribute(Name = "NotificationArgument")]
  public sealed class NotificationArgument
  {
    /// <summary>
    /// Gets the name of the argument.
    /// </summary>
    [DataMember(Name = nameof(Name))]
    public string Name { get; }

    /// <summary>
    /// Gets the value of the argument.
    /// </summary>
    [DataMember(Name = nameof(Value))]
    public object Value { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="NotificationArgument"/> class.
    /// </summary>
    /// <param name="name">The name of the argument.</param>
    /// <param name="value">The value of the argument.</param>
    public NotificationArgument(string name, object value)
    {
      // Neither name nor value is checked, so both may be null.
      Name = name;
      Value = value;
    }

    /// <summary>
    /// Serves as the default hash function.
    /// </summary>
    /// <returns>A hash code for the current object.</returns>
    public override int GetHashCode()
    {
      // Hashes the same two members that Equals compares, so equal arguments always hash alike.
      return ObjectEx.CombineHashCode(Name, Value);
    }

    /// <summary>
    /// Determines whether the specified object is equal to the current object.
    /// </summary>
    /// <param name="obj">The object to compare with the current object.</param>
    /// <returns>
    /// <see langword="true"/> if the specified object is equal to the current object; otherwise, <see langword="false"/>.
    /// </returns>
    public override bool Equals(object obj)
    {
      NotificationArgument other = obj as NotificationArgument;

      // Names match by ordinal string equality; values match through their own Equals, and two
      // null values count as equal.
      return (null != other) && (Name == other.Name) && Object.Equals(Value, other.Value);
    }

    /// <summary>
    /// Returns a <see cref="System.String"/> that represents this instance.
    /// </summary>
    /// <returns>
    /// A <see cref="System.String"/> that represents this instance.
    /// </returns>
    public override string ToString()
    {
      // A null value prints as <null> so it can be told apart from an empty string.
      string valueStr = Value?.ToString() ?? "<null>";

      return Name + ": \"" + valueStr + "\"";
    }
  }
}

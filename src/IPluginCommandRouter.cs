/*
 * Lets a caller reach plugin contracts by interface type. Get<T> returns an object for one
 * contract, and the notify methods send an event to one contract, to a fixed group of them, or to
 * all of them. Every notify method takes the same three values: an event Guid, an event type
 * string and a read-only list of NotificationArgument. That lets a caller switch between targeting
 * styles without reshaping its data. Targets are chosen only through type arguments, each
 * constrained to IContract, so the set of recipients is fixed at compile time.
 */
using System;
using System.Collections.Generic;
using Torritix.Enterprise.Client.Framework.Contract.Notification;

namespace Torritix.Enterprise.Client.Framework.Contract;

public interface IPluginCommandRouter
{
    /// <summary>
    /// The IContract constraint means only contract interfaces can be requested, such as IAudio or
    /// IAnalytics, which both extend IContract; any other type fails to compile.
    /// </summary>
    T Get<T>() where T : IContract;

    /// <summary>
    /// Single-target form of the notification; the event id, type and arguments are the same three
    /// values that every NotifyGroup overload and NotifyAll take.
    /// </summary>
    void Notify<T>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T : IContract;

    /// <summary>
    /// The group overloads differ only in arity, from two through sixteen type arguments, and the
    /// compiler picks one by how many contracts are listed. For example, NotifyGroup&lt;IAudio,
    /// IAnalytics&gt; resolves here, and adding a third type moves the call to the next overload.
    /// </summary>
    void NotifyGroup<T1, T2>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract;
    void NotifyGroup<T1, T2, T3>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract;
    void NotifyGroup<T1, T2, T3, T4>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract;
    void NotifyGroup<T1, T2, T3, T4, T5>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract where T5 : IContract;
    void NotifyGroup<T1, T2, T3, T4, T5, T6>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract where T5 : IContract where T6 : IContract;
    void NotifyGroup<T1, T2, T3, T4, T5, T6, T7>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract where T5 : IContract where T6 : IContract where T7 : IContract;
    void NotifyGroup<T1, T2, T3, T4, T5, T6, T7, T8>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract where T5 : IContract where T6 : IContract where T7 : IContract where T8 : IContract;
    /// <summary>
    /// Each added type parameter carries its own IContract constraint, so one non-contract type
    /// anywhere in the list rejects the whole call at compile time.
    /// </summary>
    void NotifyGroup<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract where T5 : IContract where T6 : IContract where T7 : IContract where T8 : IContract where T9 : IContract;
    void NotifyGroup<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract where T5 : IContract where T6 : IContract where T7 : IContract where T8 : IContract where T9 : IContract where T10 : IContract;
    void NotifyGroup<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract where T5 : IContract where T6 : IContract where T7 : IContract where T8 : IContract where T9 : IContract where T10 : IContract where T11 : IContract;
    void NotifyGroup<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract where T5 : IContract where T6 : IContract where T7 : IContract where T8 : IContract where T9 : IContract where T10 : IContract where T11 : IContract where T12 : IContract;
    void NotifyGroup<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract where T5 : IContract where T6 : IContract where T7 : IContract where T8 : IContract where T9 : IContract where T10 : IContract where T11 : IContract where T12 : IContract where T13 : IContract;
    void NotifyGroup<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract where T5 : IContract where T6 : IContract where T7 : IContract where T8 : IContract where T9 : IContract where T10 : IContract where T11 : IContract where T12 : IContract where T13 : IContract where T14 : IContract;
    void NotifyGroup<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract where T5 : IContract where T6 : IContract where T7 : IContract where T8 : IContract where T9 : IContract where T10 : IContract where T11 : IContract where T12 : IContract where T13 : IContract where T14 : IContract where T15 : IContract;
    /// <summary>
    /// Sixteen is the largest group the overloads can express, so a set of seventeen or more
    /// contracts has to be split across several calls or sent through NotifyAll.
    /// </summary>
    void NotifyGroup<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16>(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args) where T1 : IContract where T2 : IContract where T3 : IContract where T4 : IContract where T5 : IContract where T6 : IContract where T7 : IContract where T8 : IContract where T9 : IContract where T10 : IContract where T11 : IContract where T12 : IContract where T13 : IContract where T14 : IContract where T15 : IContract where T16 : IContract;

    /// <summary>
    /// Takes no type arguments, so the caller does not narrow the recipients; it shares the
    /// eventId, eventType and args parameters with the targeted forms.
    /// </summary>
    void NotifyAll(Guid eventId, string eventType, IReadOnlyList<NotificationArgument> args);
}

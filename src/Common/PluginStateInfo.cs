namespace Torritix.Enterprise.Client.Framework.Contract.Common
{
    using System;
    using System.Runtime.Serialization;
    using Torritix.Enterprise.Client.Framework;

    /// <summary>
    /// Represents extended client plugin state information.
    /// </summary>
    [DataContract(Name = "PluginStateInfo")]
    [Serializable]
    public class PluginStateInfo
    {
        /// <summary>
        /// Gets the current state of client plugin.
        /// </summary>
        [DataMember(Name = "State")]
        public PluginState State { get; protected set; }

        /// <summary>
        /// Gets description for the current state of plugin.
        /// </summary>
        [DataMember(Name = "Reason")]
        public string Reason { get; protected set; }

        /// <summary>
        /// Pluging will be inactive.
        /// </summary>
        public static PluginStateInfo Inactive = new PluginStateInfo(PluginState.Inactive, "The plugin was not yet activated or was deactivated by plugin manager");

        /// <summary>
        /// Plugin will be active.
        /// </summary>
        public static PluginStateInfo Active = new PluginStateInfo(PluginState.Active, "The plugin is active, ready to respond to client requests but can be deactivated by plugin manager");

        /// <summary>
        /// Plugin will be activating.
        /// </summary>
        public static PluginStateInfo Activating = new PluginStateInfo(PluginState.Activating, "The plugin is activating and not ready to be used at this moment");

        /// <summary>
        /// Plugin will be deactivating.
        /// </summary>
        public static PluginStateInfo Deactivating = new PluginStateInfo(PluginState.Deactivating, "The plugin is deactivating and should not be used at this moment");

        /// <summary>
        /// Plugin will be in busy state.
        /// </summary>
        public static PluginStateInfo Busy = new PluginStateInfo(PluginState.Busy, "The plugin is active, ready to respond to client requests but executing a lengthy operation");

        /// <summary>
        /// Plugin will be requested reset.
        /// </summary>
        public static PluginStateInfo ResetRequested = new PluginStateInfo(PluginState.ResetRequested, "The plugin requested plugin manager to be deactivated and then immediately activated again");

        /// <summary>
        /// Plugin will be failed on start.
        /// </summary>
        public static PluginStateInfo FailedOnStart = new PluginStateInfo(PluginState.FailedOnStart, "The plugin was not able to start because of an unhandled error, the starting up was aborted");

        /// <summary>
        /// Plugin will be failed on stop.
        /// </summary>
        public static PluginStateInfo FailedOnStop = new PluginStateInfo(PluginState.FailedOnStop, "The plugin was not able to stop because of an unhandled error, the stopping was aborted");

        /// <summary>
        /// Plugin will be failed on activate.
        /// </summary>
        public static PluginStateInfo FailedOnActivate = new PluginStateInfo(PluginState.FailedOnActivate, "The plugin was not able to activate because of an unhandled error, the activating was aborted");

        /// <summary>
        /// Plugin will be failed on deactivate.
        /// </summary>
        public static PluginStateInfo FailedOnDeactivate = new PluginStateInfo(PluginState.FailedOnDeactivate, "The plugin was not able to deactivate because of an unhandled error, the deactivating was aborted");

        /// <summary>
        /// Plugin will be blocked.
        /// </summary>
        public static PluginStateInfo Blocked = new PluginStateInfo(PluginState.Blocked, "The plugin was started but then blocked in accordance with the system configuration");

        /// <summary>
        /// Plugin will be ignored on start.
        /// </summary>
        public static PluginStateInfo IgnoredOnStart = new PluginStateInfo(PluginState.IgnoredOnStart, "The plugin was not able to start in timely manner, it continues starting up but not ready for being used");

        /// <summary>
        /// Plugin will be ignored on activate.
        /// </summary>
        public static PluginStateInfo IgnoredOnActivate = new PluginStateInfo(PluginState.IgnoredOnActivate, "The plugin was not able to activate in timely manner, it continues activating but not ready for being used");

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginStateInfo"/> class.
        /// <para/>
        /// Use static method to create desired <see cref="PluginStateInfo"/> instance,
        /// except only for generic cases.
        /// </summary>
        /// <param name="state">The current state of client plugin.</param>
        /// <param name="reason">Description for the current state of plugin.</param>
        protected PluginStateInfo(PluginState state, string reason)
        {
            // Static fields share one instance per state, so callers compare with == and get the
            // value equality defined below, not reference identity.
            State = state;
            Reason = reason;
        }

        /// <summary>
        /// Leaves Reason null, so ToString of such an instance renders as the state name followed
        /// by a colon and nothing after it.
        /// </summary>
        [Obsolete("This constructor will be removed soon. Please use pre-defined static fields or static methods to create desired PluginStateInfo.")]
        internal PluginStateInfo(PluginState state)
        {
            State = state;
            Reason = null;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // Hashes on State alone, matching Equals, so two instances with different Reason text
            // land in the same bucket and compare equal.
            return State.GetHashCode();
        }

        /// <summary>
        /// Returns a value indicating whether the specified object is the <see cref="PluginStateInfo"/> class
        /// and its <see cref="PluginState"/> value is equal to this instance.
        /// </summary>
        /// <param name="obj">An object.</param>
        /// <returns>
        /// True, if <paramref name="obj"/> is the <see cref="PluginStateInfo"/> class
        /// and its <see cref="PluginState"/> value is equal to this instance.
        /// False, otherwise.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Equality ignores Reason: a dependency failure instance and the predefined field for
            // the same PluginState are treated as equal.
            PluginStateInfo other = obj as PluginStateInfo;
            // The cast to object avoids calling the overloaded == here, which would route back
            // into Equals and recurse.
            return ((object)other == null) ? false : (State == other.State);
        }

        /// <summary>
        /// Returns string representation for this instance.
        /// </summary>
        /// <returns>String representation for this instance.</returns>
        public override string ToString()
        {
            // With Reason null this gives "Active: " with a trailing space and nothing after it.
            return $"{State}: {Reason}";
        }

        /// <summary>
        /// Creates a new <see cref="PluginStateInfo"/> instance with failure from hard dependency using available information.
        /// </summary>
        /// <param name="failCode">Reason for poor health.</param>
        /// <param name="reason">Human readable reason description written using language-independent simple try.</param>
        /// <returns>The <see cref="PluginStateInfo"/> instance.</returns>
        public static PluginStateInfo HardDependencyFailure(DependencyFailCode failCode, string reason)
        {
            // All the dependency failure factories forward to DependencyFailurePluginStateInfo, so
            // the returned object may be a subclass and not a plain PluginStateInfo.
            return DependencyFailurePluginStateInfo.HardDependencyFailure(failCode, reason);
        }

        /// <summary>
        /// Creates a new <see cref="PluginStateInfo"/> instance with failure from hard dependency using available information.
        /// </summary>
        /// <param name="failCode">Reason for poor health.</param>
        /// <returns>The <see cref="PluginStateInfo"/> instance.</returns>
        public static PluginStateInfo HardDependencyFailure(DependencyFailCode failCode)
        {
            return DependencyFailurePluginStateInfo.HardDependencyFailure(failCode);
        }

        /// <summary>
        /// Creates a new <see cref="PluginStateInfo"/> instance with failure from soft dependency using available information.
        /// </summary>
        /// <param name="failCode">Reason for poor health.</param>
        /// <param name="reason">Human readable reason description written using language-independent simple try.</param>
        /// <returns>The <see cref="PluginStateInfo"/> instance.</returns>
        public static PluginStateInfo SoftDependencyFailure(DependencyFailCode failCode, string reason)
        {
            return DependencyFailurePluginStateInfo.SoftDependencyFailure(failCode, reason);
        }

        /// <summary>
        /// Creates a new <see cref="PluginStateInfo"/> instance with failure from soft dependency using available information.
        /// </summary>
        /// <param name="failCode">Reason for poor health.</param>
        /// <returns>The <see cref="PluginStateInfo"/> instance.</returns>
        public static PluginStateInfo SoftDependencyFailure(DependencyFailCode failCode)
        {
            return DependencyFailurePluginStateInfo.SoftDependencyFailure(failCode);
        }

        /// <summary>
        /// Creates a new <see cref="PluginStateInfo"/> instance with failure from weak dependency using available information.
        /// </summary>
        /// <param name="failCode">Reason for poor health.</param>
        /// <param name="reason">Human readable reason description written using language-independent simple try.</param>
        /// <returns>The <see cref="PluginStateInfo"/> instance.</returns>
        public static PluginStateInfo WeakDependencyFailure(DependencyFailCode failCode, string reason)
        {
            return DependencyFailurePluginStateInfo.WeakDependencyFailure(failCode, reason);
        }

        /// <summary>
        /// Creates a new <see cref="PluginStateInfo"/> instance with failure from weak dependency using available information.
        /// </summary>
        /// <param name="failCode">Reason for poor health.</param>
        /// <returns>The <see cref="PluginStateInfo"/> instance.</returns>
        public static PluginStateInfo WeakDependencyFailure(DependencyFailCode failCode)
        {
            return DependencyFailurePluginStateInfo.WeakDependencyFailure(failCode);
        }

        /// <summary>
        /// Determines whether a specified instance of <see cref="PluginStateInfo"/> is equal to another
        /// specified <see cref="PluginStateInfo"/>.
        /// </summary>
        /// <param name="left">The first object to compare.</param>
        /// <param name="right">The second object to compare.</param>
        /// <returns>True if left and right are equal.</returns>
        public static bool operator ==(PluginStateInfo left, PluginStateInfo right)
        {
            // Uses the static object.Equals, which returns true for two nulls and false for one
            // null before calling the override, so the operator never throws on null.
            return Equals(left, right);
        }

        /// <summary>
        /// Determines whether a specified instance of <see cref="PluginStateInfo"/> is not equal to another
        /// specified <see cref="PluginStateInfo"/>.
        /// </summary>
        /// <param name="left">The first object to compare.</param>
        /// <param name="right">The second object to compare.</param>
        /// <returns>True if left and right are not equal.</returns>
        public static bool operator !=(PluginStateInfo left, PluginStateInfo right)
        {
            // Negates the same null-tolerant comparison, which keeps == and != consistent.
            return !Equals(left, right);
        }
    }
}

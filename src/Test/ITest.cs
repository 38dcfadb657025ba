using System;

namespace Torritix.Enterprise.Client.Framework.Contract.Test
{
    /// <summary>
    /// Represents network types used by interface.Cellular/Ethernet/Wifi/Undefined
    /// </summary>
    internal enum NetworkType
    {
        /// <summary>
        /// Represents undefined network type.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Represents cellular network type.
        /// </summary>
        Cellular = 1,
        /// <summary>
        /// Represents wifi network type.
        /// </summary>
        Wifi = 2,
        /// <summary>
        /// Represents ethernet network type.
        /// </summary>
        Ethernet = 3
    }

    /// <summary>
    /// Test contract.
    /// </summary>
    internal interface ITest : IContract
    {
        /// <summary>
        /// Test method taking many arguments.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="intValue">The int value.</param>
        /// <param name="stringValue">The string value.</param>
        /// <param name="anotherString">The another string.</param>
        /// <param name="simpleData">The simple data.</param>
        /// <param name="anotherData">The another data.</param>
        void TakeArguments(Guid id,
                           int intValue,
                           string stringValue,
                           string anotherString,
                           SimpleData simpleData,
                           SimpleData anotherData);

        /// <summary>
        /// Test method taking one argument and returns results.
        /// </summary>
        /// <param name="doubleValue">The double value.</param>
        long TakeArgumentsWithResult(double doubleValue);

        /// <summary>
        /// Reports the plugin invocation error.
        /// </summary>
        void ReportPluginInvocationError();

        /// <summary>
        /// Reports the blocked state.
        /// </summary>
        void ReportBlockedState();

        /// <summary>
        /// Reports the soft dependency failure state.
        /// </summary>
        void ReportSoftDependencyFailureState();

        /// <summary>
        /// Reports the hard dependency failure state.
        /// </summary>
        void ReportHardDependencyFailureState();

        /// <summary>
        /// Notifies the others.
        /// </summary>
        void NotifyOthers();

        /// <summary>
        /// Notifies the other one.
        /// </summary>
        void NotifyOtherOne();

        /// <summary>
        /// Notifies the some.
        /// </summary>
        void NotifySome();

        /// <summary>
        /// Sends the message.
        /// </summary>
        void SendMessage();
    }
}

/*
 * Checks ContractManager's lookup of a contract type by name and its tests on types and objects.
 * Two local plugins are used: one implements IFusionCore alone, the other inherits it and adds
 * IBatteryExtender, so it carries two contracts.
 */
using System;
using Torritix.Enterprise.Client.Framework.Contract.BatteryExtender;
using Torritix.Enterprise.Client.Framework.Contract.Common;
using Torritix.Enterprise.Client.Framework.Contract.FusionCore;
using Torritix.Enterprise.Client.Framework.Contract.Toast;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class ContractManagerTests
    {
        private class FusionCorePlugin : IFusionCore
        {
            public Version GetServiceVersion() => new Version(1, 0);
            public void OnUserAction(ActionInfo actionInfo) { }
            public PluginStateInfo GetPluginState() => PluginStateInfo.Active;
        }

        /// <summary>
        /// Inheriting FusionCorePlugin while adding IBatteryExtender gives one object with two
        /// contracts.
        /// </summary>
        private sealed class TwoContractPlugin : FusionCorePlugin, IBatteryExtender
        {
            public bool OverridePersona(string persona) => true;
        }

        [Fact]
        public void GetContract_GivesTheContractTypeOfAName_AndNullForAnUnknownName()
        {
            Assert.Equal(typeof(IToast), ContractManager.GetContract("IToast"));
            // An unknown name gives null rather than an exception.
            Assert.Null(ContractManager.GetContract("INoSuchContract"));
        }

        [Fact]
        public void Contains_TellsAContractFromAClassImplementingIt()
        {
            Assert.True(ContractManager.Contains(typeof(IFusionCore)));
            Assert.False(ContractManager.Contains(typeof(FusionCorePlugin)));
            // IContract itself does not count as a contract, and neither does a class implementing
            // one.
            Assert.False(ContractManager.Contains(typeof(IContract)));
        }

        [Fact]
        public void GetImplementedContract_GivesTheOneContract_AndRefusesAnObjectImplementingTwo()
        {
            Assert.Equal(typeof(IFusionCore), ContractManager.GetImplementedContract(new FusionCorePlugin()));
            // An object with two contracts has no single answer, so ArgumentException is expected.
            Assert.Throws<ArgumentException>(() => ContractManager.GetImplementedContract(new TwoContractPlugin()));
        }
    }
}

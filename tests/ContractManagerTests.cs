using System;
using Torritix.Enterprise.Client.Framework.Contract.Toast;
using Xunit;

namespace Torritix.Enterprise.Client.Framework.Contract.Tests
{
    public class ContractManagerTests
    {
        [Fact]
        public void GetContract_GivesTheContractTypeOfAName_AndNullForAnUnknownName()
        {
            Assert.Equal(typeof(IToast), ContractManager.GetContract("IToast"));
            Assert.Null(ContractManager.GetContract("INoSuchContract"));
        }
    }
}

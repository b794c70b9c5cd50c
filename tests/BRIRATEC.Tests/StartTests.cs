using BRIRATEC.Common;
using Xunit;

namespace BRIRATEC.Tests
{
    public class StartTests : TestDatabase
    {
        [Fact]
        public void LicenceCheckRefusesWhenNoActivationCodeIsStored()
        {
            Assert.False(ClientManager.IsActivedAndCanUsed());
        }
    }
}

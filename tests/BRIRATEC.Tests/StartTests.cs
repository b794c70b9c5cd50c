using System;
using System.IO;
using System.Reflection;
using BRIRATEC.Common;
using UserLogin;
using Xunit;

namespace BRIRATEC.Tests
{
    public class StartTests : TestDatabase
    {
        /// <summary>
        /// The start: the login window opens and its Load stops at the hidden user filter (710), the database
        /// file being made; the licence check behind it refuses, as no activation code is stored.
        /// </summary>
        [Fact]
        public void LoginWindowStopsAtTheHiddenUserFilterAndTheLicenceCheckRefuses()
        {
            string file = NHDBHelper.connectionString.Substring("Data Source=".Length).Split(';')[0];
            using (LoginForm login = new LoginForm())
            {
                TargetInvocationException failure = Assert.Throws<TargetInvocationException>(() => Call(login, "LoginForm_Load", login, EventArgs.Empty));
                Assert.Contains("\u00AB710\u00BB", failure.InnerException.Message);
            }
            Assert.True(File.Exists(file));
            Assert.False(ClientManager.IsActivedAndCanUsed());
        }
    }
}

/*
 * Exercises NHDBHelper against each test's own database from TestDatabase: saving and reading back
 * by ID, finding by a property name and value or by a parameterised condition, updating through a
 * second save, empty results for missing rows, and raw SQL through ExecuteNonQuery and
 * ExecuteScalar.
 */
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    public class DataLayerTests : TestDatabase
    {
        [Fact]
        public void SavedEntityIsReadBackByIdAndFoundByProperty()
        {
            NHDBHelper.SaveOrUpdate(new User { ID = "u1", UserName = "zhang", Password = "pw", IsActive = 1 });

            Assert.Equal("zhang", NHDBHelper.FindById<User>("u1").UserName);
            User found = Assert.Single(NHDBHelper.GetAll<User>("UserName", "zhang"));
            Assert.Equal("u1", found.ID);
            Assert.Equal("pw", found.Password);
        }

        [Fact]
        public void SavingAgainUpdatesTheSameRow()
        {
            User user = new User { ID = "u1", UserName = "zhang" };
            NHDBHelper.SaveOrUpdate(user);
            user.UserName = "li";
            // The second save of the same object and ID must update rather than insert, so exactly
            // one row remains.
            NHDBHelper.SaveOrUpdate(user);

            Assert.Equal("li", Assert.Single(NHDBHelper.GetAll<User>()).UserName);
        }

        [Fact]
        public void MissingEntityGivesNullAndAnEmptyList()
        {
            Assert.Null(NHDBHelper.FindById<User>("none"));
            Assert.Empty(NHDBHelper.GetAll<User>("UserName", "nobody"));
            Assert.Empty(NHDBHelper.GetAll<UnitInfo>());
        }

        [Fact]
        public void WhereClauseConditionSelectsRows()
        {
            NHDBHelper.SaveOrUpdate(new User { ID = "u1", UserName = "zhang", IsActive = 1 });
            NHDBHelper.SaveOrUpdate(new User { ID = "u2", UserName = "li", IsActive = 0 });

            // A first argument holding '?' is taken as a condition with the second argument as its
            // value; of u1 (IsActive 1) and u2 (IsActive 0), only u1 matches.
            Assert.Equal("u1", Assert.Single(NHDBHelper.GetAll<User>("IsActive=?", 1)).ID);
        }

        [Fact]
        public void TopQueriesOfTheProgramRunOnTheNewFile()
        {
            NHDBHelper.ExecuteNonQuery("UPDATE VbGcgcFc3ZXj SET fcEPLYg4dXV='1.2.3.4'");

            // The scalar comes back as the same string the update wrote, and the TOP 1 form must
            // be accepted by the database file the tests use.
            Assert.Equal("1.2.3.4", NHDBHelper.ExecuteScalar("SELECT TOP 1 fcEPLYg4dXV FROM VbGcgcFc3ZXj"));
        }
    }
}

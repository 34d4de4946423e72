/*
 * Exercises Dba and Usr directly against the live database, checking cartridge deletion, lookup
 * caching, cartridge number updates, user loading and level rights. The tests work on rows whose
 * names begin with "Test".
 */
using Xunit;

namespace TI_99_Asset_Cloud_Database.Tests
{
    /// <summary> The jobs and rules that rest on Dba and Usr alone, where MainForm would open a dialog </summary>
    public class DbaTests
    {
        public DbaTests()
        {
            Db.Exec("SELECT 1"); // the test users are in place
        }

        [Fact]
        public void DeleteTellsOwnerAndVariantsThenDeletes()
        {
            // The variants must be gone before the delete, and a second delete must fail because
            // no row remains.
            int recNum = Db.Cart("Test Delete", "tuser");
            Db.Exec("INSERT INTO cartvariants (Cart) VALUES (@p0)", recNum);
            Assert.Equal(Db.UserRecNum("tuser"), Dba.GetCartOwner(recNum));
            Assert.Equal(1, Dba.CountCartVariants(recNum));

            Db.Exec("DELETE FROM cartvariants WHERE Cart = @p0", recNum);
            Assert.Equal(0, Dba.CountCartVariants(recNum));
            Assert.True(Dba.DeleteCartridge(recNum));
            // GetCartRecNum folds a missing title to 0.
            Assert.Equal(0, Dba.GetCartRecNum("Test Delete"));
            Assert.False(Dba.DeleteCartridge(recNum));
        }

        [Fact]
        public void AddedVendorAndAuthorShowAfterTheCacheCheck()
        {
            // Caching first sets the checksum baseline, so the check right after it finds nothing
            // changed.
            Dba.CacheLookupTables();
            Assert.False(Dba.CheckDirtyCache());
            Assert.True(Dba.AddVendor("Test Vendor12"));
            Assert.True(Dba.AddAuthor("Test Author12"));
            // The two inserts change the vendors and authors checksums, so this check reloads; the
            // third check then compares against the new baseline.
            Assert.True(Dba.CheckDirtyCache());
            Assert.Contains("Test Vendor12", Dba.GetVendorNameList());
            Assert.Contains("Test Author12", Dba.GetAuthorNameList());
            Assert.False(Dba.CheckDirtyCache());

            // names are unique
            Assert.False(Dba.AddVendor("Test Vendor12"));
        }

        [Fact]
        public void UpdateFailsOnAnUnknownLookupNameOrAYearThatIsNoNumber()
        {
            int recNum = Db.Cart("Test Update", "tsuper");
            // An unknown vendor and a year that is not a number each fail the update; a plain year
            // together with a lookup name succeeds.
            Assert.False(Dba.UpdateCartIntData(recNum, new System.Collections.Generic.Dictionary<string, string> { { "Vendor", "Test no such vendor" } }));
            Assert.False(Dba.UpdateCartIntData(recNum, new System.Collections.Generic.Dictionary<string, string> { { "Year", "early" } }));
            Assert.True(Dba.UpdateCartIntData(recNum, new System.Collections.Generic.Dictionary<string, string> { { "Year", "1985" }, { "ROM0", Constants.NoGROM } }));
            // Vendor was not part of the successful update, so cartlist still answers
            // Constants.Unknown for it.
            Assert.Equal(Constants.Unknown, Db.Exec("SELECT Vendor FROM cartlist WHERE `#` = @p0", recNum));
        }

        [Fact]
        public void UserDataIsFoundOnlyForTheExactAliasAndLockedUsersAreMarked()
        {
            Assert.False(Usr.GetUserData("Test nobody"));
            // Alias lookup is case-sensitive: the upper-case alias finds no user.
            Assert.False(Usr.GetUserData("TSUPER"));
            Assert.True(Usr.GetUserData("tlocked"));
            Assert.True(Usr.UserIsLockedOut());
            Assert.True(Usr.GetUserData("tsuper"));
            Assert.False(Usr.UserIsLockedOut());
            // The stored password must equal Tools.HashPass of the test password.
            Assert.Equal(Tools.HashPass(Db.Password), Usr.GetUserPass());
            Assert.Equal(Db.UserRecNum("tsuper"), Usr.GetUserRecNum());
        }

        [Fact]
        public void UserLevelsGrantTheirActions()
        {
            // A plain user may add requests but may not edit, maintain or delete; the super level
            // may add, maintain and delete.
            Assert.True(Usr.GetUserData("tuser"));
            Assert.True(Usr.UserCan(Usr.UserAction.AddRequest));
            Assert.False(Usr.UserCan(Usr.UserAction.EditData) || Usr.UserCan(Usr.UserAction.PerformMaintenance) || Usr.UserCan(Usr.UserAction.DeleteData));
            Assert.True(Usr.GetUserData("tsuper"));
            Assert.True(Usr.UserCan(Usr.UserAction.AddData) && Usr.UserCan(Usr.UserAction.PerformMaintenance) && Usr.UserCan(Usr.UserAction.DeleteData));
        }
    }
}

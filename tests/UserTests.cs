/*
 * Exercises the user business class blUSERID and the settings class blUSERSETUP against the
 * database: inserts, counts, searches, lookups and updates and deletes by primary key and by each
 * index key, sign-on state changes, and the transactional insert, update and delete of a user
 * together with its settings. xUnit builds a new UserTests for every fact, so the constructor
 * resets the database before each test. That is why the tests can expect the first insert to
 * return 1. AddUser and User shorten the common insert and primary-key lookup. Failures are
 * checked through strError, which the tests expect to hold the database message after a failed
 * call and to be empty after a successful one.
 */
using System;
using System.Data;
using IXREZO.Business;
using Xunit;

namespace IXREZO.Tests
{
    public class UserTests
    {
        readonly blUSERID objUser;
        readonly blUSERSETUP objSetup;

        public UserTests()
        {
            // Reset must run before the business objects are used. The expected user numbers and
            // counts in every fact assume an empty starting state.
            Db.Reset();
            objUser = new blUSERID();
            objSetup = new blUSERSETUP();
        }

        /// <summary>
        /// Fills fixed names, password, flags and role, and returns whatever Insert returns. The
        /// tests read that as the new USERNO, and as 0 when the logon already exists.
        /// </summary>
        long AddUser(string strLogonname, string strDomain)
        {
            return objUser.Insert(strLogonname, "Somchai", "Dee", "secret", false, false, false, false, "clerk", strDomain, Db.Day);
        }

        /// <summary>
        /// Rows[0] throws if the logon is not found, so callers use it only for users they have
        /// just created or renamed.
        /// </summary>
        DataRow User(string strLogonname)
        {
            return objUser.SelectByPk(strLogonname).Rows[0];
        }

        [Fact]
        public void Users_AreAddedCountedSearchedAndLookedUp()
        {
            // The long Insert overload, with apostrophes in the logon and last name. Later lookups
            // of o'brien check that the quote is stored and matched intact.
            Assert.Equal(1, objUser.Insert("o'brien", "Sean", "O'Brien", "pw", true, false, false, false, 2, Db.Day, Db.Day, "full", "HQ", "T1", "S1", Db.Day));
            Assert.Equal(2, AddUser("somchai", "HQ"));
            Assert.Equal(3, AddUser("malee", "BR"));
            Assert.Equal(3, objUser.SelectCount());
            DataTable dtAll = objUser.SelectAll();
            // The eight SelectAll arguments, as used here, are: empty-result flag, column list,
            // search value, search column, extra where clause, match type, sort column and sort
            // order. Match type N here returns only the exact domain BR.
            Assert.Equal("malee", Db.Column(objUser.SelectAll(false, "", "BR", "DOMAIN", "", "N", "", ""), "LOGONNAME"));

            DataRow drShort = User("somchai");
            // The short Insert leaves COUNTMISSING at 0 and LASTSIGNON and SESSIONID null.
            Assert.Equal(0, drShort["COUNTMISSING"]);
            Assert.Equal(DBNull.Value, drShort["LASTSIGNON"]);
            Assert.Equal(DBNull.Value, drShort["SESSIONID"]);
            Assert.Equal("O'Brien", objUser.SelectByPkLogonname("o'brien").Rows[0]["LASTNAME"]);
            Assert.Equal("T1", User("o'brien")["SESSIONTERMINAL"]);
            // SelectByIx matches user number and domain together, so user 1 with domain BR finds
            // nothing.
            Assert.Equal("o'brien", Db.Column(objUser.SelectByIx(1, "HQ"), "LOGONNAME"));
            Assert.Empty(objUser.SelectByIx(1, "BR").Rows);
            Assert.Equal("o'brien,somchai", Db.Column(objUser.SelectByIxDomain("HQ"), "LOGONNAME"));
            Assert.Equal("malee", Db.Column(objUser.SelectByIxUserno(3), "LOGONNAME"));
            // The table fetched before the other queries still has three rows.
            Assert.Equal(3, dtAll.Rows.Count);
            Assert.Equal("", objUser.strError);
        }

        [Fact]
        public void Search_FollowsTheEmptySelectTypeWhereAndSortRules()
        {
            AddUser("anna", "HQ");
            AddUser("hanna", "HQ");
            AddUser("bob", "BR");
            // A true first argument returns no rows but keeps the table's columns.
            DataTable dtEmpty = objUser.SelectAll(true, "", "", "", "", "", "", "");
            Assert.Empty(dtEmpty.Rows);
            Assert.True(dtEmpty.Columns.Contains("LOGONNAME"));
            Assert.Equal("anna", Db.Column(objUser.SelectAll(false, "", "anna", "LOGONNAME", "", "N", "", ""), "LOGONNAME"));
            // Type W matches the value inside a logon, so anna matches both anna and hanna. Type N
            // matched only anna.
            Assert.Equal("anna,hanna", Db.Column(objUser.SelectAll(false, "", "anna", "LOGONNAME", "", "W", "", ""), "LOGONNAME"));
            Assert.Equal("bob", Db.Column(objUser.SelectAll(false, "", "3", "USERNO", "", "N", "", ""), "LOGONNAME"));
            // Under W a percent sign is not treated as a wildcard and matches nothing.
            Assert.Empty(objUser.SelectAll(false, "", "%", "LOGONNAME", "", "W", "", "").Rows);
            // With no search column, the search value is ignored and all three users come back.
            Assert.Equal(3, objUser.SelectAll(false, "", "anna", "", "", "N", "", "").Rows.Count);

            // The column list limits the result to two columns. The where clause keeps HQ only,
            // and DESC puts hanna before anna.
            DataTable dtSome = objUser.SelectAll(false, "LOGONNAME, USERNO", "a", "LOGONNAME", "DOMAIN = 'HQ'", "W", "LOGONNAME", "DESC");
            Assert.Equal(2, dtSome.Columns.Count);
            Assert.Equal("hanna", dtSome.Rows[0]["LOGONNAME"]);
            Assert.Equal("anna", dtSome.Rows[1]["LOGONNAME"]);

            // An invalid where clause yields an empty table instead of an exception, with the
            // database message naming the column in strError.
            Assert.Empty(objUser.SelectAll(false, "", "", "", "NOSUCHCOLUMN = 1", "", "", "").Rows);
            Assert.Contains("nosuchcolumn", objUser.strError);
        }

        [Fact]
        public void Users_AreUpdatedAndDeletedByEachKey()
        {
            AddUser("anna", "HQ");
            AddUser("bob", "HQ");
            AddUser("carl", "BR");
            // The last argument is the current logon, so anna becomes anna2. Domain is not among
            // the arguments and stays HQ.
            Assert.True(objUser.UpdateByPk("anna2", "Anna", "L", "p", true, false, false, false, 1, Db.Day, Db.Day, "d", "T", "S", Db.Day, "anna"));
            Assert.Equal("HQ", User("anna2")["DOMAIN"]);
            Assert.True(objUser.UpdateByPkLogonname("anna2", "Anna2", "L", "p", true, false, false, false, 1, Db.Day, Db.Day, "d", "T", "S", Db.Day, "anna2"));
            Assert.Equal("Anna2", User("anna2")["FIRSTNAME"]);
            Assert.True(objUser.UpdateByIx("bob", "Bob", "L", "p", false, false, false, false, 0, Db.Day, Db.Day, "d", "BR", "T", "S", Db.Day, 2, "HQ"));
            // The first call moved bob to BR, so the same HQ key now matches nothing. This returns
            // false yet leaves strError empty, because no match is not an error.
            Assert.False(objUser.UpdateByIx("bob", "Bob", "L", "p", false, false, false, false, 0, Db.Day, Db.Day, "d", "BR", "T", "S", Db.Day, 2, "HQ"));
            Assert.Equal("", objUser.strError);
            // After bob moved, anna2 is the only HQ user, so keying on the domain changes just
            // that row.
            Assert.True(objUser.UpdateByIxDomain("anna2", "Anna3", "L", "p", true, false, false, false, 1, Db.Day, Db.Day, "d", "NEW", "T", "S", Db.Day, "HQ"));
            Assert.Equal("NEW", User("anna2")["DOMAIN"]);
            Assert.True(objUser.UpdateByIxUserno("carl", "Carl", "L", "p", false, true, false, false, 5, Db.Day, Db.Day, "d", "BR", "T", "S", Db.Day, 3));
            // The shorter overload omits the dates, terminal and session. SESSIONID keeps S from
            // the previous call, while FIRSTNAME and COUNTMISSING change.
            Assert.True(objUser.UpdateByIxUserno("carl", "Carl2", "L", "p", false, true, false, false, 6, "d", "BR", Db.Day, 3));
            DataRow drCarl = User("carl");
            Assert.Equal("Carl2", drCarl["FIRSTNAME"]);
            Assert.Equal(6, drCarl["COUNTMISSING"]);
            Assert.Equal("S", drCarl["SESSIONID"]);

            AddUser("dan", "DN");
            AddUser("eve", "EV");
            // User numbers are anna 1, bob 2, carl 3, dan 4 and eve 5. Each delete below removes
            // one of them by a different key, and 99 matches no one.
            Assert.True(objUser.DeleteByPk("anna2"));
            Assert.True(objUser.DeleteByPkLogonname("bob"));
            Assert.True(objUser.DeleteByIx(3, "BR"));
            Assert.True(objUser.DeleteByIxDomain("DN"));
            Assert.False(objUser.DeleteByIxUserno(99));
            Assert.True(objUser.DeleteByIxUserno(5));
            Assert.Equal(0, objUser.SelectCount());
        }

        [Fact]
        public void SignOnState_ChangesOnlyItsColumns()
        {
            AddUser("anna", "HQ");
            // Arguments are busy flag, missed count, sign-on time, terminal, session and the logon
            // key.
            Assert.True(objUser.UpdateLogIn_LogOut(true, 0, Db.Day, "T9", "S9", "anna"));
            // UpdateLoginFail returns the count after incrementing, starting from the 0 set at
            // sign-on. For an unknown logon it returns 0.
            Assert.Equal(1, objUser.UpdateLoginFail("anna"));
            Assert.Equal(2, objUser.UpdateLoginFail("anna"));
            Assert.Equal(0, objUser.UpdateLoginFail("nobody"));
            Assert.True(objUser.UpdateLockUser(true, "anna"));
            Assert.True(objUser.UpdateForceChangePWD(true, "anna"));
            // Taken one second early so the LASTCHGPWD check tolerates clock resolution.
            DateTime dtBefore = DateTime.Now.AddSeconds(-1);
            Assert.True(objUser.UpdateChangePWD("new", "anna"));
            // An unknown logon returns false without setting strError.
            Assert.False(objUser.UpdateLockUser(true, "nobody"));
            Assert.Equal("", objUser.strError);

            DataRow drAnna = User("anna");
            Assert.Equal(true, drAnna["BUSY"]);
            Assert.Equal(2, drAnna["COUNTMISSING"]);
            Assert.Equal(Db.Day, drAnna["LASTSIGNON"]);
            Assert.Equal("S9", drAnna["SESSIONID"]);
            Assert.Equal(true, drAnna["LOCK"]);
            Assert.Equal(true, drAnna["FORCE"]);
            Assert.Equal(false, drAnna["DISABLE"]);
            Assert.Equal("new", drAnna["PWD"]);
            Assert.True((DateTime)drAnna["LASTCHGPWD"] >= dtBefore);
            // FIRSTNAME is still the value from AddUser, which shows these sign-on calls touch
            // only their own columns.
            Assert.Equal("Somchai", drAnna["FIRSTNAME"]);
        }

        [Fact]
        public void UserWithSettings_IsAddedChangedAndRemovedAsOneUnit()
        {
            // Inserts the user and its settings row in one call. The report, cheque and third
            // settings strings precede the menu flags, and the first flag becomes MENU01.
            Assert.True(objUser.TransInsertByIx("anna", "Anna", "L", "p", false, false, false, false, "d", "HQ", "R1", "C1", "S1",
                true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day));
            // USERNO is read back as long and used as the settings key.
            long lngUserno = (long)User("anna")["USERNO"];
            DataRow drSetup = objSetup.SelectByPk(lngUserno).Rows[0];
            Assert.Equal("C1", drSetup["PRINTCHEQUE"]);
            Assert.Equal(true, drSetup["MENU01"]);

            DateTime dtLater = Db.Day.AddDays(1);
            // This overload has no report or cheque arguments, so PRINTREPORT keeps R1. The last
            // flag sets MENU22 and dtLater becomes ZAUTHDATE.
            Assert.True(objUser.TransUpdateByIx("anna", "Anna2", "L", "p", false, false, false, false, 1, "d", "HQ",
                false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, dtLater, lngUserno));
            drSetup = objSetup.SelectByPk(lngUserno).Rows[0];
            Assert.Equal(false, drSetup["MENU01"]);
            Assert.Equal(true, drSetup["MENU22"]);
            Assert.Equal("R1", drSetup["PRINTREPORT"]);
            Assert.Equal(dtLater, drSetup["ZAUTHDATE"]);
            Assert.Equal("Anna2", User("anna")["FIRSTNAME"]);

            blCOMACCOUNTUSERID objRight = new blCOMACCOUNTUSERID();
            // One right belongs to this user and one to the next number. The delete should remove
            // only the first.
            objRight.Insert(1, 10, lngUserno);
            objRight.Insert(2, 10, lngUserno + 1);
            Assert.True(objUser.TransDeleteByIx(lngUserno));
            Assert.Equal(0, objUser.SelectCount());
            Assert.Equal(0, objSetup.SelectCount());
            Assert.Equal(1, objRight.SelectCount());
        }

        [Fact]
        public void UserWithSettings_WhenTheSettingsFail_LeavesNoUser()
        {
            // The new user will get number 1, so this pre-existing settings row makes the
            // transaction's settings insert hit a duplicate key.
            objSetup.Insert(1, "R", "C", "S", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day);
            Assert.False(objUser.TransInsertByIx("anna", "Anna", "L", "p", false, false, false, false, "d", "HQ", "R1", "C1", "S1",
                true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day));
            Assert.Contains("duplicate key", objUser.strError);
            // No user remains, so the user insert was undone along with the failed settings
            // insert.
            Assert.Equal(0, objUser.SelectCount());
        }

        [Fact]
        public void DuplicateLogon_GivesZeroAndTheDatabaseMessage()
        {
            AddUser("anna", "HQ");
            // A duplicate logon makes Insert return 0 instead of throwing.
            Assert.Equal(0, AddUser("anna", "BR"));
            Assert.Contains("duplicate key", objUser.strError);
            Assert.False(objUser.TransInsertByIx("anna", "Anna", "L", "p", false, false, false, false, "d", "HQ", "R1", "C1", "S1",
                true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day));
            Assert.Contains("duplicate key", objUser.strError);
            Assert.Equal(1, objUser.SelectCount());
            // The successful SelectCount call has cleared the earlier message.
            Assert.Equal("", objUser.strError);
        }

        [Fact]
        public void UserSettings_AreAddedSearchedUpdatedAndDeletedByEachKey()
        {
            // Insert returns the settings record number, 1 then 2, not the user number passed
            // first.
            Assert.Equal(1, objSetup.Insert(7, "R7", "C", "S", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day));
            Assert.Equal(2, objSetup.Insert(8, "R8", "C", "S", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day));
            Assert.Equal(2, objSetup.SelectCount());
            DataTable dtAll = objSetup.SelectAll();
            // The matching USERNO is compared as the text 8.
            Assert.Equal("8", Db.Column(objSetup.SelectAll(false, "", "R8", "PRINTREPORT", "", "N", "", ""), "USERNO"));
            Assert.Equal("R7", Db.Column(objSetup.SelectByPk(7), "PRINTREPORT"));
            Assert.Equal("R7", Db.Column(objSetup.SelectByPkUserno(7), "PRINTREPORT"));
            // SelectByIx matches record number and user number together, so record 1 with user 8
            // finds nothing.
            Assert.Equal("R7", Db.Column(objSetup.SelectByIx(1, 7), "PRINTREPORT"));
            Assert.Empty(objSetup.SelectByIx(1, 8).Rows);
            Assert.Equal("R8", Db.Column(objSetup.SelectByIxUserno(8), "PRINTREPORT"));
            Assert.Equal("R8", Db.Column(objSetup.SelectByIxRecno(2), "PRINTREPORT"));
            Assert.Equal(2, dtAll.Rows.Count);

            Assert.True(objSetup.UpdateByPk("A", "C", "S", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day, 7));
            Assert.True(objSetup.UpdateByPkUserno("B", "C", "S", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day, 7));
            // Keyed by record 1 and user 7, this moves the row to user 9. The next call, keyed by
            // user 9, moves it to 10 and sets report D.
            Assert.True(objSetup.UpdateByIx(9, "C", "C", "S", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day, 1, 7));
            Assert.True(objSetup.UpdateByIxUserno(10, "D", "C", "S", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day, 9));
            Assert.Equal("D", Db.Column(objSetup.SelectByIxRecno(1), "PRINTREPORT"));
            // Keyed by record 1, this restores user 7 and sets MENU22 through the last flag.
            Assert.True(objSetup.UpdateByIxRecno(7, "E", "C", "S", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, Db.Day, 1));
            Assert.Equal(true, objSetup.SelectByPk(7).Rows[0]["MENU22"]);

            // Removes record 1, now user 7 again, and then record 2, user 8.
            Assert.True(objSetup.DeleteByIx(1, 7));
            Assert.True(objSetup.DeleteByIxRecno(2));
            objSetup.Insert(1, "R", "C", "S", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day);
            objSetup.Insert(2, "R", "C", "S", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day);
            objSetup.Insert(3, "R", "C", "S", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, Db.Day);
            Assert.True(objSetup.DeleteByPk(1));
            Assert.True(objSetup.DeleteByPkUserno(2));
            Assert.True(objSetup.DeleteByIxUserno(3));
            // User 3 is already gone, so the second delete reports false.
            Assert.False(objSetup.DeleteByIxUserno(3));
            Assert.Equal(0, objSetup.SelectCount());
        }
    }
}

/*
 * Runs blCOMACCOUNT and blCOMACCOUNTUSERID against a live PostgreSQL database that each test first
 * empties through Db.Reset. Reset truncates with RESTART IDENTITY, so account record numbers start
 * again at 1 in every test, and each asserted number follows from the order of inserts and
 * deletes. Results come back as DataTables and are compared through Db.Column, which sorts a
 * column's values and joins them with commas, so row order never matters. Success shows as true or
 * a record number. Failure shows as false or zero, with the database message left in strError.
 */
using System.Data;
using IXREZO.Business;
using Xunit;

namespace IXREZO.Tests
{
    public class AccountTests
    {
        readonly blCOMACCOUNT objAccount;
        readonly blCOMACCOUNTUSERID objRight;

        public AccountTests()
        {
            // Reset runs before the business objects are built because it sets the connection
            // settings they take up.
            Db.Reset();
            objAccount = new blCOMACCOUNT();
            objRight = new blCOMACCOUNTUSERID();
            // Companies 1 and 2 get codes C1 and C2 and names "C1 Ltd" and "C2 Ltd", which the
            // join tests read back.
            Db.AddCompany(1, "C1");
            Db.AddCompany(2, "C2");
        }

        long AddAccount(long intComno, string strAccountno)
        {
            // The third value is the bank code, read back later as BANKCODE. The name is "Main "
            // plus the number. SAME and OTHER are the cheque codes that the transactional update
            // replaces.
            return objAccount.Insert(intComno, strAccountno, "014", "Main " + strAccountno, "0001", "REF", false, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day);
        }

        static void AddPartner(long intRecno, string strComcode, string strAccountno, string strPncode, string strProductcode)
        {
            // strProductcode is the one varying value after ADV, and it is read back as
            // PRODUCTCODE.
            new _blPARTNERAccLevel().Insert(intRecno, strComcode, strAccountno, strPncode, "P", "TAX", "T", "TH", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                strProductcode, "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS");
        }

        [Fact]
        public void Accounts_AreAddedCountedSearchedAndLookedUp()
        {
            // Record numbers 1, 2 and 3 come from the restarted identity. Account 111 is accepted
            // twice because its two companies differ.
            Assert.Equal(1, AddAccount(1, "111"));
            Assert.Equal(2, AddAccount(1, "222"));
            Assert.Equal(3, AddAccount(2, "111"));
            Assert.Equal(3, objAccount.SelectCount());
            DataTable dtAll = objAccount.SelectAll();
            // The fourth argument names the column searched, ACCOUNTNAME, and the text "Main 222"
            // hits only record 2.
            Assert.Equal("2", Db.Column(objAccount.SelectAll(false, "", "Main 222", "ACCOUNTNAME", "", "N", "", ""), "RECNO"));
            Assert.Equal("3", Db.Column(objAccount.SelectByPk(2, "111"), "RECNO"));
            // A lookup by account number alone crosses companies and returns records 1 and 3.
            Assert.Equal("1,3", Db.Column(objAccount.SelectByPkAccountno("111"), "RECNO"));
            Assert.Equal("1,2", Db.Column(objAccount.SelectByPkComno(1), "RECNO"));
            Assert.Equal("222", Db.Column(objAccount.SelectByIx(2), "ACCOUNTNO"));
            Assert.Equal("222", Db.Column(objAccount.SelectByIxRecno(2), "ACCOUNTNO"));
            // dtAll was read before the other queries and still holds all three rows.
            Assert.Equal(3, dtAll.Rows.Count);
            Assert.Equal("", objAccount.strError);
        }

        [Fact]
        public void Accounts_AreUpdatedAndDeletedByEachKey()
        {
            AddAccount(1, "111");
            AddAccount(2, "222");
            // New values come first and the old key last. Here comno 1 with account 111 is renamed
            // 112, and each later call finds its row by what the call before left: 112, then comno
            // 2, then record 1 twice.
            Assert.True(objAccount.UpdateByPk(1, "112", "014", "A", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day, 1, "111"));
            Assert.True(objAccount.UpdateByPkAccountno(1, "113", "014", "B", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day, "112"));
            Assert.True(objAccount.UpdateByPkComno(2, "223", "015", "C", "0002", "REF", true, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day, 2));
            Assert.True(objAccount.UpdateByIx(1, "114", "014", "D", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day, 1));
            Assert.True(objAccount.UpdateByIxRecno(1, "115", "014", "E", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day, 1));
            // There is no record 9, so the call returns false while strError stays empty; a key
            // that matches no row is not an error.
            Assert.False(objAccount.UpdateByIxRecno(1, "115", "014", "E", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day, 9));
            Assert.Equal("", objAccount.strError);
            // Record 1 ends as 115 named E after its five renames.
            Assert.Equal("E", Db.Column(objAccount.SelectByPk(1, "115"), "ACCOUNTNAME"));
            Assert.Equal("015", Db.Column(objAccount.SelectByPk(2, "223"), "BANKCODE"));

            Assert.True(objAccount.DeleteByPk(1, "115"));
            Assert.True(objAccount.DeleteByPkAccountno("223"));
            // The new rows get 3, 4 and 5, because numbers of deleted rows are not handed out
            // again.
            AddAccount(1, "111");
            AddAccount(1, "222");
            AddAccount(2, "333");
            Assert.True(objAccount.DeleteByPkComno(1));
            // Record 1 was deleted at the start of this block, so nothing matches.
            Assert.False(objAccount.DeleteByIx(1));
            Assert.True(objAccount.DeleteByIx(5));
            // This row gets record number 6.
            AddAccount(2, "444");
            Assert.True(objAccount.DeleteByIxRecno(6));
            Assert.Equal(0, objAccount.SelectCount());
        }

        [Fact]
        public void AccountsWithTheirCompany_AreLookedUpAndSearched()
        {
            AddAccount(1, "111");
            AddAccount(2, "222");
            // The second value is matched too, since "0009" in place of "0001" finds nothing on
            // the next line.
            DataTable dtJoined = objAccount.SelectByPkJoinCompany("014", "0001", "222");
            Assert.Empty(objAccount.SelectByPkJoinCompany("014", "0009", "222").Rows);
            Assert.Equal("C2", Db.Column(dtJoined, "COMCODE"));
            Assert.Equal("C2 Ltd", Db.Column(dtJoined, "COMNAME"));
            Assert.Equal("Main 222", Db.Column(dtJoined, "ACCOUNTNAME"));
            // The one-argument form finds the row by account number only.
            Assert.Equal("C1", Db.Column(objAccount.SelectByPkJoinCompany("111"), "COMCODE"));
            DataTable dtCode = objAccount.SelectByPkJoinCOMcode("222");
            Assert.Equal("2", Db.Column(dtCode, "COMNO"));
            Assert.Equal("C2", Db.Column(dtCode, "COMCODE"));
            Assert.Equal("222", Db.Column(dtCode, "ACCOUNTNO"));
            // Empty search arguments return every joined row.
            Assert.Equal("111,222", Db.Column(objAccount.SelectJoinAll(false, "", "", "", "", "", "", ""), "ACCOUNTNO"));
            Assert.Equal("111", Db.Column(objAccount.SelectJoinAll(false, "", "C1", "COMCODE", "", "N", "", ""), "ACCOUNTNO"));
            // With a leading 2, only company 2's rows come back: 222 here, while the search for
            // 111, an account of company 1, finds nothing on the next line.
            Assert.Equal("222", Db.Column(objAccount.SelectJoinAll(2, false, "ACCOUNTNO, COMNAME", "", "", "", "", "ACCOUNTNO", "ASC"), "ACCOUNTNO"));
            Assert.Empty(objAccount.SelectJoinAll(2, false, "", "111", "ACCOUNTNO", "", "N", "", "").Rows);
        }

        [Fact]
        public void TransUpdateByIxRecno_CarriesAccountNumberAndChequeCodesToThePartners()
        {
            AddAccount(1, "111");
            AddPartner(1, "C1", "111", "P1", "SAME");
            AddPartner(2, "C1", "111", "P2", "OTHER");
            AddPartner(3, "C1", "111", "P3", "BNT");
            AddPartner(4, "C1", "222", "P4", "SAME");
            AddPartner(5, "C2", "111", "P5", "SAME");
            // Account 1 becomes 999 with cheque codes NS and NO, and the trailing values carry the
            // old account number 111 and the old codes SAME and OTHER. The partners of C1 on 111
            // follow: P1 goes from SAME to NS and P2 from OTHER to NO. P3 keeps BNT because it
            // held neither old code.
            Assert.True(objAccount.TransUpdateByIxRecno(1, "999", "014", "New", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "NS", "NO", Db.Day, 1, 1, "111", "SAME", "OTHER"));
            Assert.Equal("New", Db.Column(objAccount.SelectByPk(1, "999"), "ACCOUNTNAME"));
            _blPARTNERAccLevel objPartner = new _blPARTNERAccLevel();
            Assert.Equal("P1,P2,P3", Db.Column(objPartner.SelectByPkAccountno("999"), "PNCODE"));
            Assert.Equal("BNT,NO,NS", Db.Column(objPartner.SelectByPkAccountno("999"), "PRODUCTCODE"));
            Assert.Equal("SAME", Db.Column(objPartner.SelectByPkAccountno("222"), "PRODUCTCODE"));
            // P4 on 222 and P5 of company C2 keep SAME, so only C1's partners on the old number
            // change.
            Assert.Equal("SAME", Db.Column(objPartner.SelectByPkComcode("C2"), "PRODUCTCODE"));

            // P4 stands on account 222 already, so moving P4 of 999 there fails and nothing changes.
            AddPartner(6, "C1", "999", "P4", "NS");
            // Here the call returns false, and the test reads strError for the database message.
            Assert.False(objAccount.TransUpdateByIxRecno(1, "222", "014", "Again", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "NS", "NO", Db.Day, 1, 1, "999", "NS", "NO"));
            Assert.Contains("duplicate key", objAccount.strError);
            // The account still carries the name New, so its own change was undone along with the
            // partners' changes.
            Assert.Equal("New", Db.Column(objAccount.SelectByIx(1), "ACCOUNTNAME"));
            Assert.Equal("P1,P2,P3,P4", Db.Column(objPartner.SelectByPkAccountno("999"), "PNCODE"));
        }

        [Fact]
        public void Rights_AreAddedCountedSearchedUpdatedAndDeletedByEachKey()
        {
            // Arguments are the record number given by the caller, then comaccno, then userno.
            // Insert returns 1 here rather than a record number.
            Assert.Equal(1, objRight.Insert(1, 10, 100));
            Assert.Equal(1, objRight.Insert(2, 10, 200));
            Assert.Equal(1, objRight.Insert(3, 20, 100));
            Assert.Equal(3, objRight.SelectCount());
            DataTable dtAll = objRight.SelectAll();
            // A search on USERNO for 100 finds records 1 and 3.
            Assert.Equal("1,3", Db.Column(objRight.SelectAll(false, "", "100", "USERNO", "", "N", "", ""), "RECNO"));
            Assert.Equal("2", Db.Column(objRight.SelectByPk(10, 200), "RECNO"));
            Assert.Equal("1,3", Db.Column(objRight.SelectByPkUserno(100), "RECNO"));
            Assert.Equal("1,2", Db.Column(objRight.SelectByPkComaccno(10), "RECNO"));
            Assert.Equal(3, dtAll.Rows.Count);

            // New recno, comaccno and userno come first and the keys after, so row 1 moves from
            // account 10 to 11.
            Assert.True(objRight.UpdateByPk(1, 11, 100, 10, 100));
            Assert.True(objRight.UpdateByPkUserno(2, 10, 201, 200));
            Assert.True(objRight.UpdateByPkComaccno(3, 21, 100, 20));
            // UpdateByIx takes the record number first, and record 3 gets account 22 and user 101.
            // There is no record 9, hence the false on the next line.
            Assert.True(objRight.UpdateByIx(3, 22, 101));
            Assert.False(objRight.UpdateByIx(9, 22, 101));
            // Rows now hold 11, 10 and 22 in record order.
            Assert.Equal("10,11,22", Db.Column(objRight.SelectAll(), "COMACCNO"));

            Assert.True(objRight.DeleteByPk(11, 100));
            Assert.True(objRight.DeleteByPkUserno(201));
            Assert.True(objRight.DeleteByPkComaccno(22));
            // Record 3 was just removed, so a second delete matches nothing.
            Assert.False(objRight.DeleteByPkComaccno(22));
            Assert.Equal(0, objRight.SelectCount());
        }

        [Fact]
        public void Rights_TellWhoMayUseWhichAccount()
        {
            blUSERID objUser = new blUSERID();
            // anna, bob and carl get user numbers 1, 2 and 3, as the rights and results below
            // show.
            objUser.Insert("anna", "A", "L", "p", false, false, false, false, "d", "HQ", Db.Day);
            objUser.Insert("bob", "B", "L", "p", false, false, false, false, "d", "HQ", Db.Day);
            objUser.Insert("carl", "C", "L", "p", false, false, false, false, "d", "HQ", Db.Day);
            AddAccount(1, "111");
            AddAccount(1, "222");
            AddAccount(2, "333");
            // Record 2 lets anna use account 1, record 3 lets bob use account 1, and record 1 lets
            // anna use account 3 of company 2.
            objRight.Insert(2, 1, 1);
            objRight.Insert(3, 1, 2);
            objRight.Insert(1, 3, 1);

            // Returns the users holding a right on account 1.
            DataTable dtRight = objRight.SelectByPkComAccUser_Right(1);
            Assert.Equal("anna,bob", Db.Column(dtRight, "LOGONNAME"));
            // The table has four columns, and it is handed back to TransInsertPkComAccUser below.
            Assert.Equal(4, dtRight.Columns.Count);
            // Returns the users without a right on account 1, here carl alone.
            DataTable dtLeft = objRight.SelectByPkComAccUser_Left(1);
            Assert.Equal("carl", Db.Column(dtLeft, "LOGONNAME"));
            // Company 1 with user 1 leads to anna's only account there, 111.
            Assert.Equal("111", Db.Column(objRight.SelectByPkComAccUser_AccNo(1, 1), "ACCOUNTNO"));
            Assert.Equal("1", Db.Column(objRight.SelectByPkComAccUser_AccNo(1, 1, "111"), "RECNO"));
            // anna holds no right on 222, so nothing matches.
            Assert.Empty(objRight.SelectByPkComAccUser_AccNo(1, 1, "222").Rows);
            // carl, user 3, holds no right at all.
            Assert.Empty(objRight.SelectByPkComAccUser_AccNo(1, 3).Rows);
            // Company 2 with user 1 gives account 333 together with its name.
            DataTable dtAccounts = objRight.SelectAllRight(2, 1);
            Assert.Equal("333", Db.Column(dtAccounts, "ACCOUNTNO"));
            Assert.Equal("Main 333", Db.Column(dtAccounts, "ACCOUNTNAME"));

            // The account's users become exactly those of the table: carl in, anna deleted, bob kept,
            // under record numbers that the kept right of account 3 does not hold.
            dtRight.ImportRow(dtLeft.Rows[0]);
            dtRight.Select("LOGONNAME = 'anna'")[0].Delete();
            Assert.True(objRight.TransInsertPkComAccUser(1, dtRight));
            // Record 1, anna's right to account 3, is kept, and bob and carl now hold 2 and 3.
            Assert.Equal("1,2,3", Db.Column(objRight.SelectAll(), "RECNO"));
            Assert.Equal("bob,carl", Db.Column(objRight.SelectByPkComAccUser_Right(1), "LOGONNAME"));
            // anna keeps her right to 333 in company 2, because only account 1 was rewritten.
            Assert.Equal("333", Db.Column(objRight.SelectAllRight(2, 1), "ACCOUNTNO"));
            // Handing it the table from SelectAll(true, ...) leaves account 1 with no users, as
            // the next line checks.
            Assert.True(objRight.TransInsertPkComAccUser(1, objRight.SelectAll(true, "", "", "", "", "", "", "")));
            Assert.Empty(objRight.SelectByPkComAccUser_Right(1).Rows);
        }

        [Fact]
        public void DuplicateAccount_GivesZeroAndTheDatabaseMessage()
        {
            AddAccount(1, "111");
            // A second 111 for company 1 returns 0 in place of a record number, strError holds the
            // database message, and the row count stays 1.
            Assert.Equal(0, AddAccount(1, "111"));
            Assert.Contains("duplicate key", objAccount.strError);
            Assert.Equal(1, objAccount.SelectCount());
        }
    }
}

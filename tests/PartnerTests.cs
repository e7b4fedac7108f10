/*
 * Runs blPARTNER and _blPARTNERAccLevel against the database that Db.Reset empties before every
 * test. Unlike accounts, partners take record numbers the caller passes in. Both Insert methods
 * return 1 for a written row and 0 on failure, with the message in strError. Each test adds rows
 * through AddPartner or AddAccLevel, then checks lookups, updates and deletes by each key through
 * Db.Column's sorted, comma-joined values. Many later steps depend on what an earlier update
 * changed.
 */
using System.Data;
using IXREZO.Business;
using Xunit;

namespace IXREZO.Tests
{
    public class PartnerTests
    {
        readonly blPARTNER objPartner;
        readonly _blPARTNERAccLevel objAccLevel;

        public PartnerTests()
        {
            Db.Reset();
            objPartner = new blPARTNER();
            objAccLevel = new _blPARTNERAccLevel();
        }

        int AddPartner(long intRecno, string strComcode, string strPncode)
        {
            // The seventh value, "Name " plus the code, is read back as PNNAMETH; every other
            // value after strPncode is fixed.
            return objPartner.Insert(intRecno, strComcode, strPncode, "P", "TAX", "T", "Name " + strPncode, "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS");
        }

        int AddAccLevel(long intRecno, string strComcode, string strAccountno, string strPncode)
        {
            // The account number follows the company code, and the name read back as PNNAMETH is
            // fixed as "TH" here.
            return objAccLevel.Insert(intRecno, strComcode, strAccountno, strPncode, "P", "TAX", "T", "TH", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS");
        }

        [Fact]
        public void Partners_AreAddedCountedSearchedAndLookedUp()
        {
            // The test gives record numbers 5 and 7 itself. The overload without one gives P2 the
            // number 6, one above the 5 already held.
            Assert.Equal(1, AddPartner(5, "C1", "P1"));
            Assert.Equal(1, objPartner.Insert("C1", "P2", "P", "TAX", "T", "Name P2", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS"));
            // P1 is accepted again under C2 because the pair of company and partner codes differs.
            Assert.Equal(1, AddPartner(7, "C2", "P1"));
            Assert.Equal(3, objPartner.SelectCount());
            DataTable dtAll = objPartner.SelectAll();
            // With W, the text P2 finds the name "Name P2", so the whole name need not match.
            Assert.Equal("6", Db.Column(objPartner.SelectAll(false, "", "P2", "PNNAMETH", "", "W", "", ""), "RECNO"));
            Assert.Equal("5", Db.Column(objPartner.SelectByPk("C1", "P1"), "RECNO"));
            Assert.Equal("5,7", Db.Column(objPartner.SelectByPkPncode("P1"), "RECNO"));
            Assert.Equal("5,6", Db.Column(objPartner.SelectByPkComcode("C1"), "RECNO"));
            // The one-argument SelectByPk finds the row by record number.
            Assert.Equal("P2", Db.Column(objPartner.SelectByPk(6), "PNCODE"));
            Assert.Equal(3, dtAll.Rows.Count);
            Assert.Equal("", objPartner.strError);
        }

        [Fact]
        public void Partners_AreUpdatedAndDeletedByEachKeyAndByRecordNumber()
        {
            AddPartner(1, "C1", "P1");
            AddPartner(2, "C2", "P2");
            // New values come first and the keys last, so C1/P1 becomes C1/P9 named A. Each later
            // call finds its row by the codes the call before left.
            Assert.True(objPartner.UpdateByPk(1, "C1", "P9", "P", "TAX", "T", "A", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "C1", "P1"));
            Assert.True(objPartner.UpdateByPkPncode(1, "C1", "P9", "P", "TAX", "T", "B", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "P9"));
            Assert.True(objPartner.UpdateByPkComcode(2, "C2", "P2", "P", "TAX", "T", "C", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "C2"));
            // UpdateByIx takes the record number first and no trailing keys, and record 2 moves to
            // company C3.
            Assert.True(objPartner.UpdateByIx(2, "C3", "P2", "P", "TAX", "T", "D", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS"));
            // There is no record 8, so the call returns false and strError stays empty.
            Assert.False(objPartner.UpdateByIx(8, "C3", "P2", "P", "TAX", "T", "D", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS"));
            Assert.Equal("", objPartner.strError);
            // This overload has no company code and takes the record number last. Record 2 becomes
            // P8 named E and stays under C3, as the next lines show.
            Assert.True(objPartner.UpdateByIx("P8", "P", "TAX", "T", "E", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", 2));
            Assert.Equal("E", Db.Column(objPartner.SelectByPk("C3", "P8"), "PNNAMETH"));
            Assert.Equal("B", Db.Column(objPartner.SelectByPk("C1", "P9"), "PNNAMETH"));

            // Records 3 and 4 give the delete calls two more rows.
            AddPartner(3, "C4", "P4");
            AddPartner(4, "C5", "P5");
            Assert.True(objPartner.DeleteByPk("C1", "P9"));
            Assert.True(objPartner.DeleteByPkPncode("P8"));
            Assert.True(objPartner.DeleteByPkComcode("C4"));
            // Record 3, C4's partner, was removed by DeleteByPkComcode, so nothing matches.
            Assert.False(objPartner.DeleteByIxRecNo(3));
            Assert.True(objPartner.DeleteByIxRecNo(4));
            Assert.Equal(0, objPartner.SelectCount());
        }

        [Fact]
        public void PartnerWithoutRecordNumber_GetsOneThatNoRowHolds()
        {
            AddPartner(1, "C1", "P1");
            // With only record 1 present, the overload without a record number gives P2 the number
            // 2.
            Assert.Equal(1, objPartner.Insert("C1", "P2", "P", "TAX", "T", "Name P2", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS"));
            Assert.Equal("1,2", Db.Column(objPartner.SelectAll(), "RECNO"));
            // Deleting record 1 then leaves P2 alone.
            Assert.True(objPartner.DeleteByIxRecNo(1));
            Assert.Equal("P2", Db.Column(objPartner.SelectAll(), "PNCODE"));
        }

        [Fact]
        public void Partners_AreSeenOnlyByUsersWithAnAccountOfTheCompany()
        {
            Db.AddCompany(1, "C1");
            Db.AddCompany(2, "C2");
            new blCOMACCOUNT().Insert(1, "111", "014", "Main", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day);
            // User 10 gets a right on account 1, which belongs to company 1 with code C1.
            new blCOMACCOUNTUSERID().Insert(1, 1, 10);
            AddPartner(1, "C1", "P1");
            AddPartner(2, "C1", "P2");
            AddPartner(3, "C2", "P3");
            // Company 1 with user 10 sees both C1 partners, while P3 of C2 stays out.
            DataTable dtSeen = objPartner.SelectAllRight(1, 10, false, "", "", "", "", "", "", "");
            // The search for P2 on column PNCODE narrows the result to P2.
            Assert.Equal("P2", Db.Column(objPartner.SelectAllRight(1, 10, false, "PNCODE", "P2", "PNCODE", "", "N", "", ""), "PNCODE"));
            // User 11 holds no right, so nothing comes back.
            Assert.Empty(objPartner.SelectAllRight(1, 11, false, "", "", "", "", "", "", "").Rows);
            // User 10 has no account of company 2, so nothing comes back.
            Assert.Empty(objPartner.SelectAllRight(2, 10, false, "", "", "", "", "", "", "").Rows);
            // SelectCorpID gives the company code under the same conditions, and is empty for the
            // same two cases.
            Assert.Equal("C1", Db.Column(objPartner.SelectCorpID(1, 10), "COMCODE"));
            Assert.Empty(objPartner.SelectCorpID(1, 11).Rows);
            Assert.Empty(objPartner.SelectCorpID(2, 10).Rows);
            Assert.Equal("P1,P2", Db.Column(dtSeen, "PNCODE"));
        }

        [Fact]
        public void AccountLevelPartners_AreAddedSearchedUpdatedAndDeletedByEachKey()
        {
            // The same partner code under two accounts of one company is accepted, since the
            // account number is part of the key.
            Assert.Equal(1, AddAccLevel(1, "C1", "111", "P1"));
            Assert.Equal(1, AddAccLevel(2, "C1", "222", "P1"));
            Assert.Equal(1, AddAccLevel(3, "C2", "333", "P2"));
            Assert.Equal(3, objAccLevel.SelectCount());
            DataTable dtAll = objAccLevel.SelectAll();
            // A search on COMCODE for C2 finds the one row, account 333.
            Assert.Equal("333", Db.Column(objAccLevel.SelectAll(false, "", "C2", "COMCODE", "", "N", "", ""), "ACCOUNTNO"));
            Assert.Equal("222", Db.Column(objAccLevel.SelectByPk("C1", "222", "P1"), "ACCOUNTNO"));
            Assert.Equal("111,222", Db.Column(objAccLevel.SelectByPkPncode("P1"), "ACCOUNTNO"));
            Assert.Equal("P2", Db.Column(objAccLevel.SelectByPkAccountno("333"), "PNCODE"));
            Assert.Equal("111,222", Db.Column(objAccLevel.SelectByPkComcode("C1"), "ACCOUNTNO"));
            Assert.Equal(3, dtAll.Rows.Count);

            // Row 1, found by C1, 111 and P1 at the end, gets partner code P3.
            Assert.True(objAccLevel.UpdateByPk(1, "C1", "111", "P3", "P", "TAX", "T", "A", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "C1", "111", "P1"));
            // After the line above, only row 2 still holds P1, so it alone becomes P4.
            Assert.True(objAccLevel.UpdateByPkPncode(2, "C1", "222", "P4", "P", "TAX", "T", "B", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "P1"));
            // Row 3 is found by account 333 and moves to 334, then by company C2 to C3, then by
            // record number to account 335 named E.
            Assert.True(objAccLevel.UpdateByPkAccountno(3, "C2", "334", "P2", "P", "TAX", "T", "C", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "333"));
            Assert.True(objAccLevel.UpdateByPkComcode(3, "C3", "334", "P2", "P", "TAX", "T", "D", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "C2"));
            Assert.True(objAccLevel.UpdateByIx(3, "C3", "335", "P2", "P", "TAX", "T", "E", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV",
                "BNT", "BANK", "ACC", "CH", "LOC", "DEL", "DOC", "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS"));
            Assert.Equal("E", Db.Column(objAccLevel.SelectByPk("C3", "335", "P2"), "PNNAMETH"));
            // Company C1 now holds P3 and P4, the codes set by the first two updates.
            Assert.Equal("P3,P4", Db.Column(objAccLevel.SelectByPkComcode("C1"), "PNCODE"));

            // Record 4 of company C4 gives DeleteByPkComcode one row to match.
            AddAccLevel(4, "C4", "444", "P5");
            Assert.True(objAccLevel.DeleteByPk("C1", "111", "P3"));
            Assert.True(objAccLevel.DeleteByPkPncode("P4"));
            Assert.True(objAccLevel.DeleteByPkAccountno("335"));
            // Both C1 rows were deleted just above, so this matches nothing.
            Assert.False(objAccLevel.DeleteByPkComcode("C1"));
            Assert.True(objAccLevel.DeleteByPkComcode("C4"));
            Assert.Equal(0, objAccLevel.SelectCount());
        }

        [Fact]
        public void DuplicatePartner_GivesZeroAndTheDatabaseMessage()
        {
            AddPartner(1, "C1", "P1");
            // The same company and partner code as record 1 gives 0 and the database message.
            Assert.Equal(0, AddPartner(2, "C1", "P1"));
            Assert.Contains("duplicate key", objPartner.strError);
            // Record number 1 again, under a new partner code, also fails, so the record number
            // must be unique on its own.
            Assert.Equal(0, AddPartner(1, "C1", "P2"));
            Assert.Contains("duplicate key", objPartner.strError);
            AddAccLevel(1, "C1", "111", "P1");
            // At account level, the same company, account and partner code as record 1 fails.
            Assert.Equal(0, AddAccLevel(2, "C1", "111", "P1"));
            Assert.Contains("duplicate key", objAccLevel.strError);
            // Reusing record number 1 with another account fails here as well.
            Assert.Equal(0, AddAccLevel(1, "C1", "222", "P1"));
            Assert.Contains("duplicate key", objAccLevel.strError);
            // Only the first account-level row was written. objAccLevel holds its own strError,
            // apart from objPartner's.
            Assert.Equal(1, objAccLevel.SelectCount());
        }
    }
}

/*
 * Tests blPaymentTracking, whose rows are looked up by company code, debit account, customer
 * reference, value date and last status, with ID as a separate column. The tests insert rows with
 * AddTracking and check lookups, updates and deletes on the full key, on each key part alone and
 * by ID. Other views are limited by rights added through blCOMACCOUNT and blCOMACCOUNTUSERID.
 * Insert is expected to return a row count, 1 on success and 0 on a duplicate key, rather than the
 * new ID.
 */
using System;
using System.Data;
using IXREZO.Business;
using Xunit;

namespace IXREZO.Tests
{
    public class TrackingTests
    {
        readonly blPaymentTracking objTracking;

        public TrackingTests()
        {
            Db.Reset();
            objTracking = new blPaymentTracking();
        }

        /// <summary>
        /// Only the key parts, ID and the two dates vary. Every other column takes fixed values,
        /// such as amount 100.
        /// </summary>
        int AddTracking(long intId, string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate, string strLaststatus, DateTime dtLastupdatestatus)
        {
            return objTracking.Insert(intId, strComcode, strDebitaccount, strCustomerref, dtValuedate, strLaststatus, dtLastupdatestatus, "detail", Db.Day, "BREF", "BNT", "M", "CHQ", 100m,
                "Bene", "014", "0001", "999", "P", Db.Day, "WHT");
        }

        [Fact]
        public void Tracking_IsAddedCountedSearchedAndLookedUpByEachKeyPart()
        {
            // Rows 1 and 2 differ only in last status, so both are accepted and each insert
            // returns 1.
            Assert.Equal(1, AddTracking(1, "C1", "111", "R1", Db.Day, "SENT", Db.Day));
            Assert.Equal(1, AddTracking(2, "C1", "111", "R1", Db.Day, "PAID", Db.Day));
            Assert.Equal(1, AddTracking(3, "C2", "222", "R2", Db.Day.AddDays(1), "SENT", Db.Day));
            Assert.Equal(3, objTracking.SelectCount());
            DataTable dtAll = objTracking.SelectAll();
            Assert.Equal("3", Db.Column(objTracking.SelectAll(false, "", "R2", "CUSTOMERREF", "", "N", "", ""), "ID"));
            // The five-part lookup finds only row 2, while the four-part overload without status
            // returns both rows 1 and 2.
            Assert.Equal("2", Db.Column(objTracking.SelectByPk("C1", "111", "R1", Db.Day, "PAID"), "ID"));
            Assert.Equal("1,2", Db.Column(objTracking.SelectByPk("C1", "111", "R1", Db.Day), "ID"));
            Assert.Equal("1,3", Db.Column(objTracking.SelectByPkLaststatus("SENT"), "ID"));
            // Row 3's value date is one day later, so only rows 1 and 2 match Db.Day.
            Assert.Equal("1,2", Db.Column(objTracking.SelectByPkValuedate(Db.Day), "ID"));
            Assert.Equal("3", Db.Column(objTracking.SelectByPkCustomerref("R2"), "ID"));
            Assert.Equal("1,2", Db.Column(objTracking.SelectByPkDebitaccount("111"), "ID"));
            Assert.Equal("3", Db.Column(objTracking.SelectByPkComcode("C2"), "ID"));
            Assert.Equal(3, dtAll.Rows.Count);
            Assert.Equal("", objTracking.strError);
        }

        [Fact]
        public void Tracking_IsUpdatedAndDeletedByEachKey()
        {
            DateTime dtDay = Db.Day;
            AddTracking(1, "C1", "111", "R1", dtDay, "SENT", dtDay);
            // Each update takes the new values followed by the old key, or the old key part it
            // searches on. Row 1 moves from SENT to PAID to DONE, its value date moves forward one
            // day, and it changes R1 to R2, 111 to 222 and C1 to C2. Each call must name the value
            // the call before it left, or it finds no row.
            Assert.True(objTracking.UpdateByPk(1, "C1", "111", "R1", dtDay, "PAID", dtDay, "a", dtDay, "B", "BNT", "M", "CHQ", 1m, "Bene", "014", "0001", "999", "P", dtDay, "WHT",
                "C1", "111", "R1", dtDay, "SENT"));
            Assert.True(objTracking.UpdateByPkLaststatus(1, "C1", "111", "R1", dtDay, "DONE", dtDay, "b", dtDay, "B", "BNT", "M", "CHQ", 2m, "Bene", "014", "0001", "999", "P", dtDay, "WHT", "PAID"));
            Assert.True(objTracking.UpdateByPkValuedate(1, "C1", "111", "R1", dtDay.AddDays(1), "DONE", dtDay, "c", dtDay, "B", "BNT", "M", "CHQ", 3m, "Bene", "014", "0001", "999", "P", dtDay, "WHT", dtDay));
            Assert.True(objTracking.UpdateByPkCustomerref(1, "C1", "111", "R2", dtDay.AddDays(1), "DONE", dtDay, "d", dtDay, "B", "BNT", "M", "CHQ", 4m, "Bene", "014", "0001", "999", "P", dtDay, "WHT", "R1"));
            Assert.True(objTracking.UpdateByPkDebitaccount(1, "C1", "222", "R2", dtDay.AddDays(1), "DONE", dtDay, "e", dtDay, "B", "BNT", "M", "CHQ", 5m, "Bene", "014", "0001", "999", "P", dtDay, "WHT", "111"));
            Assert.True(objTracking.UpdateByPkComcode(1, "C2", "222", "R2", dtDay.AddDays(1), "DONE", dtDay, "f", dtDay, "B", "BNT", "M", "CHQ", 6m, "Bene", "014", "0001", "999", "P", dtDay, "WHT", "C1"));
            Assert.True(objTracking.UpdateByIx(1, "C2", "222", "R2", dtDay.AddDays(1), "DONE", dtDay, "g", dtDay, "B", "BNT", "M", "CHQ", 7m, "Bene", "014", "0001", "999", "P", dtDay, "WHT"));
            // ID 9 does not exist, so the call returns false and strError stays empty.
            Assert.False(objTracking.UpdateByIx(9, "C2", "222", "R2", dtDay.AddDays(1), "DONE", dtDay, "g", dtDay, "B", "BNT", "M", "CHQ", 7m, "Bene", "014", "0001", "999", "P", dtDay, "WHT"));
            Assert.Equal("", objTracking.strError);
            // The lookup uses the row's final key. Detail "g" and amount 7 show that UpdateByIx by
            // ID ran last.
            DataRow drRow = objTracking.SelectByPk("C2", "222", "R2", dtDay.AddDays(1), "DONE").Rows[0];
            Assert.Equal("g", drRow["STATUSDETAIL"]);
            Assert.Equal(7m, drRow["PAYMENTAMOUNT"]);

            // Rows 2 to 5 each have unique key parts, so each delete form removes one row. Row 4
            // is already gone when account "555" is deleted, so that call returns false.
            AddTracking(2, "C3", "333", "R3", dtDay, "S3", dtDay);
            AddTracking(3, "C4", "444", "R4", dtDay.AddDays(2), "S4", dtDay);
            AddTracking(4, "C5", "555", "R5", dtDay.AddDays(3), "S5", dtDay);
            AddTracking(5, "C6", "666", "R6", dtDay.AddDays(4), "S6", dtDay);
            Assert.True(objTracking.DeleteByPk("C2", "222", "R2", dtDay.AddDays(1), "DONE"));
            Assert.True(objTracking.DeleteByPkLaststatus("S3"));
            Assert.True(objTracking.DeleteByPkValuedate(dtDay.AddDays(2)));
            Assert.True(objTracking.DeleteByPkCustomerref("R5"));
            Assert.False(objTracking.DeleteByPkDebitaccount("555"));
            Assert.True(objTracking.DeleteByPkDebitaccount("666"));
            AddTracking(6, "C7", "777", "R7", dtDay, "S7", dtDay);
            Assert.True(objTracking.DeleteByPkComcode("C7"));
            Assert.Equal(0, objTracking.SelectCount());
        }

        [Fact]
        public void Tracking_IsSeenOnTheUsersAccountsByRangeOfDaysAndFirstOrLast()
        {
            // Accounts 111, 222 and 333 are added for company 1, and user 10 gets right rows for
            // the first two only. Rows on account 333 are therefore expected to stay hidden.
            Db.AddCompany(1, "C1");
            new blCOMACCOUNT().Insert(1, "111", "014", "Main", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day);
            new blCOMACCOUNT().Insert(1, "222", "014", "Main", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day);
            new blCOMACCOUNT().Insert(1, "333", "014", "Main", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day);
            blCOMACCOUNTUSERID objRight = new blCOMACCOUNTUSERID();
            objRight.Insert(1, 1, 10);
            objRight.Insert(2, 2, 10);
            DateTime dtFirst = new DateTime(2026, 3, 1);
            // Times sit near day edges. Row 1's value date is 23:00 on dtFirst, rows 2 and 3 fall
            // at 01:00 the next day, and row 3's status date is at 12:00.
            AddTracking(1, "C1", "111", "R1", dtFirst.AddHours(23), "SENT", dtFirst.AddDays(5));
            AddTracking(2, "C1", "111", "R2", dtFirst.AddDays(1).AddHours(1), "SENT", dtFirst.AddDays(6));
            AddTracking(3, "C1", "111", "R2", dtFirst.AddDays(1).AddHours(1), "PAID", dtFirst.AddDays(7).AddHours(12));
            AddTracking(4, "C1", "222", "R4", dtFirst.AddDays(2), "SENT", dtFirst.AddDays(8));
            AddTracking(5, "C1", "333", "R5", dtFirst, "SENT", dtFirst);
            AddTracking(6, "C9", "111", "R6", dtFirst, "SENT", dtFirst);

            DataTable dtSeen = objTracking.SelectAllRight(1, 10, "C1", "", false, "", "", "", "", "", "", "");
            Assert.Equal("4", Db.Column(objTracking.SelectAllRight(1, 10, "C1", "222", false, "", "", "", "", "", "", ""), "ID"));
            Assert.Equal("2,3", Db.Column(objTracking.SelectAllRight(1, 10, "C1", "111", false, "", "R2", "CUSTOMERREF", "", "N", "", ""), "ID"));
            Assert.Empty(objTracking.SelectAllRight(1, 10, "C1", "333", false, "", "", "", "", "", "", "").Rows);
            Assert.Empty(objTracking.SelectAllRight(1, 11, "C1", "", false, "", "", "", "", "", "", "").Rows);
            // Row 6 has company code C9 on account 111 and is still expected for user 10 when C9
            // is passed.
            Assert.Equal("6", Db.Column(objTracking.SelectAllRight(1, 10, "C9", "", false, "", "", "", "", "", "", ""), "ID"));

            // Worked range: the end value dtFirst.AddDays(1) is midnight, yet rows 2 and 3 at
            // 01:00 that day are included, so the end day is expected to count as a whole day. Row
            // 5 on account 333 is left out by rights.
            Assert.Equal("1,2,3", Db.Column(objTracking.SelectByValueDate(1, 10, "C1", "", dtFirst.AddHours(12), dtFirst.AddDays(1)), "ID"));
            Assert.Equal("4", Db.Column(objTracking.SelectByValueDate(1, 10, "C1", "222", dtFirst, dtFirst.AddDays(9)), "ID"));
            // Row 2's status date falls on dtFirst plus 6 days and row 3's at noon on plus 7 days,
            // so both are in range. Row 1, on plus 5 days, is not.
            Assert.Equal("2,3", Db.Column(objTracking.SelectByStatusDate(1, 10, "C1", "111", dtFirst.AddDays(6), dtFirst.AddDays(7)), "ID"));
            Assert.Empty(objTracking.SelectByStatusDate(1, 11, "C1", "", dtFirst, dtFirst.AddDays(9)).Rows);

            // Among rows on C1 and 111, ID 1 has the earliest value and status dates and ID 3 has
            // the latest status date. An account with no rows gives an empty table.
            Assert.Equal("1", Db.Column(objTracking.SelectBy1stEndBalPk("C1", "111"), "ID"));
            Assert.Equal("3", Db.Column(objTracking.SelectByLastEndBalPk("C1", "111"), "ID"));
            Assert.Empty(objTracking.SelectByLastEndBalPk("C1", "999").Rows);
            Assert.Equal("1,2,3,4", Db.Column(dtSeen, "ID"));
        }

        [Fact]
        public void DuplicateTracking_GivesZeroAndTheDatabaseMessage()
        {
            AddTracking(1, "C1", "111", "R1", Db.Day, "SENT", Db.Day);
            // The same five key parts with a new ID make the insert return 0. strError then holds
            // the database "duplicate key" text, and the count stays 1.
            Assert.Equal(0, AddTracking(2, "C1", "111", "R1", Db.Day, "SENT", Db.Day));
            Assert.Contains("duplicate key", objTracking.strError);
            Assert.Equal(1, objTracking.SelectCount());
        }
    }
}

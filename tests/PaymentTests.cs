/*
 * Tests the batch, transaction and invoice business objects through their public calls. Each test
 * builds rows with the three Add helpers, then checks what the select, update and delete calls
 * return. Every test expects the first row of each kind to get number 1, so the hard-coded keys in
 * the assertions depend on the order of inserts. An update or delete on a missing key is expected
 * to return false with strError left empty, while database failures are expected to put text in
 * strError. The delete calls named Trans are checked to remove child rows as well.
 */
using System.Data;
using IXREZO.Business;
using Xunit;

namespace IXREZO.Tests
{
    public class PaymentTests
    {
        readonly blPAYBATCH objBatch;
        readonly blPAYTXN objTxn;
        readonly blPAYINV objInv;

        /// <summary>
        /// xUnit creates a new instance of the class for each test, so Db.Reset and the three new
        /// objects run before every test method.
        /// </summary>
        public PaymentTests()
        {
            Db.Reset();
            objBatch = new blPAYBATCH();
            objTxn = new blPAYTXN();
            objInv = new blPAYINV();
        }

        /// <summary>
        /// Only the company, debit account and the two flags vary. The batch reference is built as
        /// "BREF " plus the account, so account "111" gives "BREF 111", which a later test reads
        /// back.
        /// </summary>
        long AddBatch(string strComcode, string strDebitaccountno, bool bolAcclevel, bool bolSelectgen)
        {
            return objBatch.Insert(strComcode, strDebitaccountno, "FEE", "CREF", Db.Day, "BREF " + strDebitaccountno, Db.Day, "CYCLE", bolAcclevel, bolSelectgen);
        }

        /// <summary>
        /// Fills every transaction column with fixed text. decPayamount goes into two of the amount
        /// slots. The last flag decides whether the batch views in the BatchViews test include the
        /// row.
        /// </summary>
        long AddTxn(long intBatchno, string strProductcode, decimal decPayamount, bool bolSelectgen)
        {
            return objTxn.Insert(intBatchno, strProductcode, "PN", "TAX", "T", "TH", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV", "BANK", "ACC", "CH", "LOC", "DEL", "DOC",
                true, true, false, decPayamount, 0, 0m, 1, decPayamount, "CREF", "CRMK", "PT", "ST", "RUN", "SEQ", "SIGN", "WPT", "WRMK", Db.Day, "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "PAY", bolSelectgen);
        }

        /// <summary>
        /// Returns the new invoice number, which the tests then use as a key.
        /// </summary>
        long AddInv(long intTxnno, string strInvoiceno, decimal decInvamount)
        {
            return objInv.Insert(intTxnno, strInvoiceno, decInvamount, Db.Day, "desc", "PO", 7m, 3m, "TH");
        }

        [Fact]
        public void Batches_AreAddedCountedSearchedUpdatedAndDeletedByEachKey()
        {
            // Insert returns the new batch number, 1 and then 2, and the calls below use these
            // numbers as keys.
            Assert.Equal(1, AddBatch("C1", "111", false, false));
            Assert.Equal(2, AddBatch("C1", "222", true, false));
            Assert.Equal(2, objBatch.SelectCount());
            DataTable dtAll = objBatch.SelectAll();
            // The stored reference for batch 2 is "BREF 222", so under the "W" argument the search
            // text "222" matches only part of it. The other tests search whole values with "N".
            Assert.Equal("2", Db.Column(objBatch.SelectAll(false, "", "222", "BATCHREF", "", "W", "", ""), "BATCHNO"));
            Assert.Equal("111", Db.Column(objBatch.SelectByPk(1), "DEBITACCOUNTNO"));
            Assert.Equal("111", Db.Column(objBatch.SelectByPkBatchno(1), "DEBITACCOUNTNO"));
            Assert.Equal("222", Db.Column(objBatch.SelectByIx(2), "DEBITACCOUNTNO"));
            Assert.Equal("222", Db.Column(objBatch.SelectByIxBatchno(2), "DEBITACCOUNTNO"));
            Assert.Equal(2, dtAll.Rows.Count);

            // Each key form is expected to hit the same row. Batch 1 gets debit account "A" then
            // "B", and batch 2 gets "C" then "D", which gives the "B,D" checked below.
            Assert.True(objBatch.UpdateByPk("C1", "A", "FEE", "CREF", Db.Day, "B", Db.Day, "CYCLE", false, false, 1));
            Assert.True(objBatch.UpdateByPkBatchno("C1", "B", "FEE", "CREF", Db.Day, "B", Db.Day, "CYCLE", false, false, 1));
            Assert.True(objBatch.UpdateByIx("C1", "C", "FEE", "CREF", Db.Day, "B", Db.Day, "CYCLE", false, false, 2));
            Assert.True(objBatch.UpdateByIxBatchno("C1", "D", "FEE", "CREF", Db.Day, "B", Db.Day, "CYCLE", false, true, 2));
            // Batch 9 does not exist. The expected result is false with strError still empty, so a
            // miss is not treated as an error.
            Assert.False(objBatch.UpdateByIxBatchno("C1", "D", "FEE", "CREF", Db.Day, "B", Db.Day, "CYCLE", false, true, 9));
            Assert.Equal("", objBatch.strError);
            Assert.Equal("B,D", Db.Column(objBatch.SelectAll(), "DEBITACCOUNTNO"));

            // Batches 3 and 4 are added so that each delete form has its own row. The second
            // delete of batch 3 finds nothing and returns false with no error text.
            AddBatch("C1", "333", false, false);
            AddBatch("C1", "444", false, false);
            Assert.True(objBatch.DeleteByPk(1));
            Assert.True(objBatch.DeleteByPkBatchno(2));
            Assert.True(objBatch.DeleteByIx(3));
            Assert.False(objBatch.DeleteByIxBatchno(3));
            Assert.Equal("", objBatch.strError);
            Assert.True(objBatch.DeleteByIxBatchno(4));
            Assert.Equal(0, objBatch.SelectCount());
        }

        [Fact]
        public void Batches_HaveTotalsRightsSelectionAndDeleteAsOneUnit()
        {
            Db.AddCompany(1, "C1");
            new blCOMACCOUNT().Insert(1, "111", "014", "Main", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day);
            new blCOMACCOUNT().Insert(1, "222", "014", "Other", "0001", "REF", false, true, true, true, "T1", "T2", "CH", "SAME", "OTHER", Db.Day);
            // Only one right row is added, for user 10. Batches on account "222" or company "C2"
            // are expected to stay out of user 10's results below.
            new blCOMACCOUNTUSERID().Insert(1, 1, 10);
            // Batch 1 is C1/111 with both flags false, batch 2 is C1/111 with both flags true,
            // batch 3 is C1/222 and batch 4 is C2/111.
            long lngBatch = AddBatch("C1", "111", false, false);
            AddBatch("C1", "111", true, true);
            AddBatch("C1", "222", false, true);
            AddBatch("C2", "111", false, true);

            // An empty batch is still expected to give one total row with a zero count as long and
            // a zero amount as decimal. Assert.Equal compares the boxed values, so the column
            // types must match.
            DataTable dtTotal = objBatch.SelectBatchTotal(lngBatch);
            Assert.Equal(0L, dtTotal.Rows[0]["TXNCOUNT"]);
            Assert.Equal(0m, dtTotal.Rows[0]["TOTALAMOUNT"]);
            // Worked total: 100 with the select flag set plus 250.5 without it gives count 2 and
            // amount 350.5. The total therefore counts rows with either flag and leaves out the 60
            // invoice.
            long lngTxn = AddTxn(lngBatch, "BNT", 100m, true);
            AddTxn(lngBatch, "DCT", 250.5m, false);
            AddInv(lngTxn, "INV1", 60m);
            dtTotal = objBatch.SelectBatchTotal(lngBatch);

            // User 10 is expected to see batch 1 when the flag argument is false and batch 2 when
            // it is true, and never batches 3 or 4. User 11 has no right row and sees nothing.
            Assert.Equal("1", Db.Column(objBatch.SelectAllRight(1, 10, false), "BATCHNO"));
            Assert.Equal(2L, dtTotal.Rows[0]["TXNCOUNT"]);
            Assert.Equal(350.5m, dtTotal.Rows[0]["TOTALAMOUNT"]);
            Assert.Equal("2", Db.Column(objBatch.SelectAllRight(1, 10, true), "BATCHNO"));
            Assert.Empty(objBatch.SelectAllRight(1, 11, false).Rows);
            // The SelectGen view stays empty until the two-argument UpdateByIxBatchno sets batch
            // 1's select flag, after which batch 1 appears.
            Assert.Empty(objBatch.SelectAllRightSelectGen(1, 10, false).Rows);
            Assert.True(objBatch.UpdateByIxBatchno(true, lngBatch));
            Assert.Equal("1", Db.Column(objBatch.SelectAllRightSelectGen(1, 10, false), "BATCHNO"));
            Assert.Equal("BREF 111", Db.Column(objBatch.SelectByPk(lngBatch), "BATCHREF"));

            // A transaction and an invoice on batch 2 check that deleting batch 1 as one unit
            // removes only batch 1's rows. Its two transactions and INV1 go, while this
            // transaction and INV2 stay.
            long lngOther = AddTxn(2, "BNT", 5m, true);
            AddInv(lngOther, "INV2", 5m);
            Assert.True(objBatch.TransDeleteByIxBatchno(lngBatch));
            Assert.Empty(objBatch.SelectByPk(lngBatch).Rows);
            Assert.Equal(1, objTxn.SelectCount());
            Assert.Equal("INV2", Db.Column(objInv.SelectAll(), "INVOICENO"));
        }

        [Fact]
        public void Transactions_AreAddedCountedSearchedUpdatedAndDeletedByEachKey()
        {
            // No batch row is added here, yet the insert is expected to return 1.
            Assert.Equal(1, AddTxn(1, "BNT", 10m, true));
            Assert.Equal(2, AddTxn(1, "DCT", 20m, true));
            Assert.Equal(2, objTxn.SelectCount());
            DataTable dtAll = objTxn.SelectAll();
            Assert.Equal("2", Db.Column(objTxn.SelectAll(false, "", "DCT", "PRODUCTCODE", "", "N", "", ""), "TXNNO"));
            Assert.Equal("BNT", Db.Column(objTxn.SelectByPk(1), "PRODUCTCODE"));
            Assert.Equal("BNT", Db.Column(objTxn.SelectByPkTxnno(1), "PRODUCTCODE"));
            Assert.Equal("DCT", Db.Column(objTxn.SelectByIx(2), "PRODUCTCODE"));
            Assert.Equal("DCT", Db.Column(objTxn.SelectByIxTxnno(2), "PRODUCTCODE"));
            Assert.Equal(2, dtAll.Rows.Count);

            // The first argument is the batch number and the last is the transaction key.
            // Transaction 1 becomes "A" then "B". Transaction 2 becomes "C", then "D" with batch
            // 2, amount 14 and the select flag false, which the row checks below read back.
            Assert.True(objTxn.UpdateByPk(1, "A", "PN", "TAX", "T", "TH", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV", "BANK", "ACC", "CH", "LOC", "DEL", "DOC",
                true, true, false, 11m, 0, 0m, 1, 11m, "CREF", "CRMK", "PT", "ST", "RUN", "SEQ", "SIGN", "WPT", "WRMK", Db.Day, "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "PAY", true, 1));
            Assert.True(objTxn.UpdateByPkTxnno(1, "B", "PN", "TAX", "T", "TH", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV", "BANK", "ACC", "CH", "LOC", "DEL", "DOC",
                true, true, false, 12m, 0, 0m, 1, 12m, "CREF", "CRMK", "PT", "ST", "RUN", "SEQ", "SIGN", "WPT", "WRMK", Db.Day, "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "PAY", true, 1));
            Assert.True(objTxn.UpdateByIx(1, "C", "PN", "TAX", "T", "TH", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV", "BANK", "ACC", "CH", "LOC", "DEL", "DOC",
                true, true, false, 13m, 0, 0m, 1, 13m, "CREF", "CRMK", "PT", "ST", "RUN", "SEQ", "SIGN", "WPT", "WRMK", Db.Day, "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "PAY", true, 2));
            Assert.True(objTxn.UpdateByIxTxnno(2, "D", "PN", "TAX", "T", "TH", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV", "BANK", "ACC", "CH", "LOC", "DEL", "DOC",
                true, true, false, 14m, 0, 0m, 1, 14m, "CREF", "CRMK", "PT", "ST", "RUN", "SEQ", "SIGN", "WPT", "WRMK", Db.Day, "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "PAY", false, 2));
            // Key 9 does not exist, so the call returns false and strError stays empty.
            Assert.False(objTxn.UpdateByIxTxnno(2, "D", "PN", "TAX", "T", "TH", "EN", "A1", "A2", "A3", "W", "W1", "W2", "W3", "e@x", "F", "M", "ADV", "BANK", "ACC", "CH", "LOC", "DEL", "DOC",
                true, true, false, 14m, 0, 0m, 1, 14m, "CREF", "CRMK", "PT", "ST", "RUN", "SEQ", "SIGN", "WPT", "WRMK", Db.Day, "R", "MK", Db.Day, "MS", "AU", Db.Day, "AS", "PAY", false, 9));
            Assert.Equal("", objTxn.strError);
            DataRow drTxn = objTxn.SelectByPk(2).Rows[0];
            Assert.Equal("D", drTxn["PRODUCTCODE"]);
            Assert.Equal(14m, drTxn["PAYAMOUNT"]);
            Assert.Equal(2L, drTxn["BATCHNO"]);
            Assert.Equal("B", Db.Column(objTxn.SelectByPk(1), "PRODUCTCODE"));

            // Rows 3 and 4 give each delete form its own target. Deleting 3 a second time returns
            // false.
            AddTxn(1, "X", 1m, true);
            AddTxn(1, "Y", 1m, true);
            Assert.True(objTxn.DeleteByPk(1));
            Assert.True(objTxn.DeleteByPkTxnno(2));
            Assert.True(objTxn.DeleteByIx(3));
            Assert.False(objTxn.DeleteByIxTxnno(3));
            Assert.True(objTxn.DeleteByIxTxnno(4));
            Assert.Equal(0, objTxn.SelectCount());
        }

        [Fact]
        public void BatchViews_PickSelectedTransactionsAndTotalThemByProduct()
        {
            // Batch 1 gets five transactions, the last with the select flag false, and batch 2
            // gets one. Transaction 1 carries two invoices, 60 and 40.
            long lngBnt = AddTxn(1, "BNT", 100m, true);
            AddTxn(1, "BNT", 50m, true);
            AddTxn(1, "DCT", 30m, true);
            AddTxn(1, "MCT", 20m, true);
            AddTxn(1, "DCT", 999m, false);
            AddTxn(2, "BNT", 7m, true);
            AddInv(lngBnt, "I1", 60m);
            AddInv(lngBnt, "I2", 40m);

            // The "All" view keeps the unselected transaction 5, while the plain view returns only
            // 1 to 4.
            Assert.Equal("1,2,3,4,5", Db.Column(objTxn.SelectByIxBatchnoAll(1), "TXNNO"));
            // The validate view adds invoice figures to each row. Transaction 1 gives count 2 and
            // sum 60 + 40 = 100, and transaction 3, which has no invoices, gives count 0.
            DataRow drValidate = objTxn.SelectByIxBatchnoAllValidate(1).Select("TXNNO = 1")[0];
            Assert.Equal(2L, drValidate["INVCOUNT"]);
            Assert.Equal(100m, drValidate["INVSUM"]);
            Assert.Equal(0L, objTxn.SelectByIxBatchnoAllValidate(1).Select("TXNNO = 3")[0]["INVCOUNT"]);
            Assert.Equal("1,2,3,4", Db.Column(objTxn.SelectByIxBatchno(1), "TXNNO"));
            Assert.Equal("1,2", Db.Column(objTxn.SelectByIxBatchnoBNT(1), "TXNNO"));

            // Groups cover only selected rows. BNT is 100 + 50 = 150 over 2 rows, and DCT is 30
            // because the 999 row has its flag false.
            DataTable dtGroups = objTxn.SelectByIxBatchnoGroupBy(1);
            Assert.Equal("BNT,DCT,MCT", Db.Column(dtGroups, "PRODUCTCODE"));
            Assert.Equal(2L, dtGroups.Select("PRODUCTCODE = 'BNT'")[0]["TXNCOUNT"]);
            Assert.Equal(150m, dtGroups.Select("PRODUCTCODE = 'BNT'")[0]["TOTALAMOUNT"]);
            Assert.Equal(30m, dtGroups.Select("PRODUCTCODE = 'DCT'")[0]["TOTALAMOUNT"]);
            // The BNT variant keeps only the BNT group, and the exclude variant returns the other
            // two groups.
            Assert.Equal(150m, objTxn.SelectByIxBatchnoGroupByBNT(1).Rows[0]["TOTALAMOUNT"]);
            Assert.Equal("BNT", Db.Column(objTxn.SelectByIxBatchnoGroupByBNT(1), "PRODUCTCODE"));
            Assert.Equal("DCT,MCT", Db.Column(objTxn.SelectByIxBatchnoGroupByExcludeBNT(1), "PRODUCTCODE"));
            Assert.Equal(3, dtGroups.Rows.Count);
        }

        [Fact]
        public void TransactionDeletes_TakeTheirInvoicesWithThem()
        {
            // Two transactions go on batch 1 and one on batch 2, each with one invoice.
            long lngFirst = AddTxn(1, "BNT", 1m, true);
            long lngSecond = AddTxn(1, "BNT", 1m, true);
            long lngOther = AddTxn(2, "BNT", 1m, true);
            AddInv(lngFirst, "I1", 1m);
            AddInv(lngSecond, "I2", 1m);
            AddInv(lngOther, "I3", 1m);
            // Deleting transaction 1 removes I1 as well. The batch delete then removes transaction
            // 2 and I2, but leaves batch 2's transaction 3 and I3.
            Assert.True(objTxn.TransDeleteByIxTxnno(lngFirst));
            Assert.Equal("2,3", Db.Column(objTxn.SelectAll(), "TXNNO"));
            Assert.Equal("I2,I3", Db.Column(objInv.SelectAll(), "INVOICENO"));
            Assert.True(objTxn.TransDeleteByIxBatchno(1));
            Assert.Equal("3", Db.Column(objTxn.SelectAll(), "TXNNO"));
            Assert.Equal("I3", Db.Column(objInv.SelectAll(), "INVOICENO"));
            // With no rows left on batch 1, the call returns false and leaves strError empty.
            Assert.False(objTxn.TransDeleteByIxBatchno(1));
            Assert.Equal("", objTxn.strError);
        }

        [Fact]
        public void Invoices_AreAddedCountedSearchedUpdatedAndDeletedByEachKey()
        {
            // Invoices 1 and 2 go on transaction 1, and invoice 3 goes on transaction 2.
            Assert.Equal(1, AddInv(1, "I1", 10m));
            Assert.Equal(2, AddInv(1, "I2", 20m));
            Assert.Equal(3, AddInv(2, "I3", 30m));
            Assert.Equal(3, objInv.SelectCount());
            DataTable dtAll = objInv.SelectAll();
            Assert.Equal("2", Db.Column(objInv.SelectAll(false, "", "I2", "INVOICENO", "", "N", "", ""), "INVNO"));
            Assert.Equal("I1", Db.Column(objInv.SelectByPk(1), "INVOICENO"));
            Assert.Equal("I1", Db.Column(objInv.SelectByPkInvno(1), "INVOICENO"));
            Assert.Equal("I2", Db.Column(objInv.SelectByIx(2), "INVOICENO"));
            Assert.Equal("I2", Db.Column(objInv.SelectByIxInvno(2), "INVOICENO"));
            Assert.Equal("I1,I2", Db.Column(objInv.SelectByIxTxnNo(1), "INVOICENO"));
            Assert.Equal(3, dtAll.Rows.Count);

            // The first argument is the transaction number and the last is the invoice key.
            // Invoice 1 ends as "B" on transaction 1, while invoices 2 and 3 become "C" and "D" on
            // transaction 2, so transaction 2 then lists "C,D".
            Assert.True(objInv.UpdateByPk(1, "A", 11m, Db.Day, "d", "PO", 1m, 1m, "EN", 1));
            Assert.True(objInv.UpdateByPkInvno(1, "B", 12m, Db.Day, "d", "PO", 1m, 1m, "EN", 1));
            Assert.True(objInv.UpdateByIx(2, "C", 13m, Db.Day, "d", "PO", 1m, 1m, "EN", 2));
            Assert.True(objInv.UpdateByIxInvno(2, "D", 14m, Db.Day, "d", "PO", 1m, 1m, "EN", 3));
            Assert.False(objInv.UpdateByIxInvno(2, "D", 14m, Db.Day, "d", "PO", 1m, 1m, "EN", 9));
            Assert.Equal("", objInv.strError);
            Assert.Equal("B,C,D", Db.Column(objInv.SelectAll(), "INVOICENO"));
            Assert.Equal("C,D", Db.Column(objInv.SelectByIxTxnNo(2), "INVOICENO"));

            // Invoice 4 gives the last delete form its own row. Invoice 3 is already gone when the
            // invoice-number delete runs on it, so that call returns false.
            AddInv(3, "I4", 1m);
            Assert.True(objInv.DeleteByPk(1));
            Assert.True(objInv.DeleteByPkInvno(2));
            Assert.True(objInv.DeleteByIx(3));
            Assert.False(objInv.DeleteByIxInvno(3));
            Assert.True(objInv.DeleteByIxInvno(4));
            Assert.Equal(0, objInv.SelectCount());
        }

        [Fact]
        public void InvoiceTable_IsSavedByRowStateAsOneUnit()
        {
            // The copy supplies the invoice columns for rows built by hand. Each row lists its
            // values in column order, starting with a null invoice number and 0 for the
            // transaction.
            DataTable dtNew = objInv.SelectAll(true, "", "", "", "", "", "", "").Copy();
            dtNew.Rows.Add(null, 0, "N1", 10m, Db.Day, "d", "PO", 1m, 1m, "TH");
            dtNew.Rows.Add(null, 0, "N2", 20m, Db.Day, "d", "PO", 1m, 1m, "TH");
            // The save is expected to place both rows under transaction 5 even though they hold 0,
            // since SelectByIxTxnNo(5) finds them below.
            Assert.True(objInv.Trans_Insert_Update_Delete(5, dtNew));
            // An invoice on transaction 6 checks that saving transaction 5 leaves other
            // transactions alone. The final count of 3 is N1, N3 and this row.
            AddInv(6, "OTHER", 1m);

            DataTable dtSaved = objInv.SelectByIxTxnNo(5);
            Assert.Equal("N1,N2", Db.Column(dtSaved, "INVOICENO"));
            // One table now holds a change (N1 to 15), a delete (N2) and two new rows. The 1e20
            // amount is expected to make the database report an overflow.
            dtSaved.Select("INVOICENO = 'N1'")[0]["INVAMOUNT"] = 15m;
            dtSaved.Select("INVOICENO = 'N2'")[0].Delete();
            dtSaved.Rows.Add(null, 0, "N3", 30m, Db.Day, "d", "PO", 1m, 1m, "TH");
            dtSaved.Rows.Add(null, 0, "BAD", 1e20m, Db.Day, "d", "PO", 1m, 1m, "TH");
            // The failed save is expected to keep nothing from this call: N2 is still there and N3
            // was not added.
            Assert.False(objInv.Trans_Insert_Update_Delete(5, dtSaved));
            Assert.Contains("overflow", objInv.strError);
            Assert.Equal("N1,N2", Db.Column(objInv.SelectByIxTxnNo(5), "INVOICENO"));

            // The BAD row was added but never saved, so Delete drops it from the table. The other
            // row states are still in place, so the retry applies the N1 change, the N2 delete and
            // the N3 insert.
            dtSaved.Rows[dtSaved.Rows.Count - 1].Delete();
            Assert.True(objInv.Trans_Insert_Update_Delete(5, dtSaved));
            DataTable dtAfter = objInv.SelectByIxTxnNo(5).Copy();
            Assert.Equal("N1,N3", Db.Column(dtAfter, "INVOICENO"));
            Assert.Equal(15m, dtAfter.Select("INVOICENO = 'N1'")[0]["INVAMOUNT"]);
            Assert.Equal(3, objInv.SelectCount());
        }
    }
}

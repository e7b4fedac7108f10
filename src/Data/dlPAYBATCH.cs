/*
 * Wraps the paybatch table with single-key access by batchno and a count and sum over a batch's
 * transactions. It also lists batches filtered by company, user accounts and account level. Its
 * delete removes a batch together with its transactions and their invoices through one
 * ExecuteTrans call, taking its first steps from dlPAYTXN so both classes clear child rows in the
 * same order.
 */
using System;
using System.Data;

namespace IXREZO.Data
{
    /// <summary>
    /// Payment batches (table PAYBATCH).
    /// </summary>
    public class dlPAYBATCH : _dlRootBase
    {
        /// <summary>
        /// batchno is left out of the list and named to InsertIdentity separately, so callers never
        /// supply a batch number and the full updates never rewrite it.
        /// </summary>
        const string Columns = "comcode, debitaccountno, feeaccountno, custref, filedatetime, batchref, valuedate, promptpaycycle, acclevel, selectgen";
        /// <summary>
        /// The batches of company $1 whose debit account user $2 may use, at account level $3.
        /// </summary>
        const string RightBatches = "SELECT * FROM paybatch WHERE comcode = " + CompanyCode + " AND debitaccountno IN (" + UserAccounts + ") AND acclevel = $3";

        public dlPAYBATCH()
            : base("paybatch")
        {
        }

        public long Insert(string strComcode, string strDebitaccountno, string strFeeaccountno, string strCustref, DateTime dtFiledatetime, string strBatchref, DateTime dtValuedate, string strPromptpaycycle, bool bolAcclevel, bool bolSelectgen)
        {
            // Returns the long from InsertIdentity for the batchno column; the values follow
            // Columns from comcode to selectgen.
            return InsertIdentity(Columns, "batchno", strComcode, strDebitaccountno, strFeeaccountno, strCustref, dtFiledatetime, strBatchref, dtValuedate, strPromptpaycycle, bolAcclevel, bolSelectgen);
        }

        /// <summary>
        /// SelectByPk, SelectByPkBatchno, SelectByIx and SelectByIxBatchno are the same batchno
        /// lookup, as are the four full updates and the four deletes below. A change to one belongs
        /// in all four, so every name behaves alike.
        /// </summary>
        public DataTable SelectByPk(long intBatchno)
        {
            return SelectBy("batchno", intBatchno);
        }

        public DataTable SelectByPkBatchno(long intBatchno)
        {
            return SelectBy("batchno", intBatchno);
        }

        public DataTable SelectByIx(long intBatchno)
        {
            return SelectBy("batchno", intBatchno);
        }

        public DataTable SelectByIxBatchno(long intBatchno)
        {
            return SelectBy("batchno", intBatchno);
        }

        public bool UpdateByPk(string strComcode, string strDebitaccountno, string strFeeaccountno, string strCustref, DateTime dtFiledatetime, string strBatchref, DateTime dtValuedate, string strPromptpaycycle, bool bolAcclevel, bool bolSelectgen, long intKey1Batchno)
        {
            return UpdateBy(Columns, "batchno", strComcode, strDebitaccountno, strFeeaccountno, strCustref, dtFiledatetime, strBatchref, dtValuedate, strPromptpaycycle, bolAcclevel, bolSelectgen, intKey1Batchno);
        }

        public bool UpdateByPkBatchno(string strComcode, string strDebitaccountno, string strFeeaccountno, string strCustref, DateTime dtFiledatetime, string strBatchref, DateTime dtValuedate, string strPromptpaycycle, bool bolAcclevel, bool bolSelectgen, long intKey1Batchno)
        {
            return UpdateBy(Columns, "batchno", strComcode, strDebitaccountno, strFeeaccountno, strCustref, dtFiledatetime, strBatchref, dtValuedate, strPromptpaycycle, bolAcclevel, bolSelectgen, intKey1Batchno);
        }

        public bool UpdateByIx(string strComcode, string strDebitaccountno, string strFeeaccountno, string strCustref, DateTime dtFiledatetime, string strBatchref, DateTime dtValuedate, string strPromptpaycycle, bool bolAcclevel, bool bolSelectgen, long intKey1Batchno)
        {
            return UpdateBy(Columns, "batchno", strComcode, strDebitaccountno, strFeeaccountno, strCustref, dtFiledatetime, strBatchref, dtValuedate, strPromptpaycycle, bolAcclevel, bolSelectgen, intKey1Batchno);
        }

        public bool UpdateByIxBatchno(string strComcode, string strDebitaccountno, string strFeeaccountno, string strCustref, DateTime dtFiledatetime, string strBatchref, DateTime dtValuedate, string strPromptpaycycle, bool bolAcclevel, bool bolSelectgen, long intKey1Batchno)
        {
            return UpdateBy(Columns, "batchno", strComcode, strDebitaccountno, strFeeaccountno, strCustref, dtFiledatetime, strBatchref, dtValuedate, strPromptpaycycle, bolAcclevel, bolSelectgen, intKey1Batchno);
        }

        public bool DeleteByPk(long intBatchno)
        {
            return DeleteBy("batchno", intBatchno);
        }

        public bool DeleteByPkBatchno(long intBatchno)
        {
            return DeleteBy("batchno", intBatchno);
        }

        public bool DeleteByIx(long intBatchno)
        {
            return DeleteBy("batchno", intBatchno);
        }

        public bool DeleteByIxBatchno(long intBatchno)
        {
            return DeleteBy("batchno", intBatchno);
        }

        public DataTable SelectBatchTotal(long intBatchno)
        {
            // An aggregate without GROUP BY yields one row even for a batch with no transactions,
            // and COALESCE turns its null sum into 0. An empty batch gives txncount 0 and
            // totalamount 0; payamounts of 100, 250.50 and 49.50 give 3 and 400.00.
            return Query("SELECT COUNT(*) AS txncount, COALESCE(SUM(payamount), 0) AS totalamount FROM paytxn WHERE batchno = $1", intBatchno);
        }

        public DataTable SelectAllRight(long intComNo, long intUserNo, bool bolAccLevel)
        {
            // The three arguments fill $1, $2 and $3 of RightBatches in that order: company
            // number, then user number, then the account-level flag.
            return Query(RightBatches, intComNo, intUserNo, bolAccLevel);
        }

        public DataTable SelectAllRightSelectGen(long intComNo, long intUserNo, bool bolAccLevel)
        {
            // Appending works only because RightBatches ends with its last WHERE condition; the
            // added AND selectgen narrows the same rows to batches whose selectgen is true.
            return Query(RightBatches + " AND selectgen", intComNo, intUserNo, bolAccLevel);
        }

        public bool TransDeleteByIxBatchno(long intBatchno)
        {
            // The spread puts the BatchDeleteSteps first, invoices and then transactions of the
            // batch, and the batch row last, so no child row is left pointing at a removed parent.
            // All three statements go through one ExecuteTrans call.
            return ExecuteTrans([.. dlPAYTXN.BatchDeleteSteps(intBatchno), ("DELETE FROM paybatch WHERE batchno = $1", new object[] { intBatchno })]);
        }

        public bool UpdateByIxBatchno(bool bolSelectgen, long intBatchno)
        {
            // This overload writes only selectgen for the batch and leaves every other column as
            // it is, unlike the full-row UpdateByIxBatchno above.
            return UpdateBy("selectgen", "batchno", bolSelectgen, intBatchno);
        }
    }
}

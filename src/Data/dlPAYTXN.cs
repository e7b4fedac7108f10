/*
 * Wraps the paytxn table with single-key access by txnno, reads of a batch's transactions, and
 * deletes that clear invoices before transactions. Most batch reads join the Totals and Selected
 * fragments with extra productcode filters, so they see only rows whose selectgen is true.
 * SelectByIxBatchnoAll and SelectByIxBatchnoAllValidate see the whole batch. BatchDeleteSteps
 * holds the delete order shared with dlPAYBATCH.
 */
using System;
using System.Data;

namespace IXREZO.Data
{
    /// <summary>
    /// Payment transactions (table PAYTXN), each in the batch BATCHNO.
    /// </summary>
    public class dlPAYTXN : _dlRootBase
    {
        /// <summary>
        /// txnno stays out of the list and batchno leads it, so each insert and full update names
        /// the transaction's batch first and never supplies the transaction's own number.
        /// </summary>
        const string Columns = "batchno, productcode, pncode, pntax, pntaxtype, pnnameth, pnnameen, pnaddress1, pnaddress2, pnaddress3, altwhtname, altwhtaddress1, altwhtaddress2, altwhtaddress3, pnemail, pnfax, pnmobile, pnadvice, pnbank, pnacc, pncharge, pnlocation, pndelivery, pnexchangedocs, crtpresent, invpresent, whtpresent, payamount, whttotal, whttotalamount, invtotal, invtotalamount, custref, custremark, paymenttypecode, servicestype, whtrunno, whtseqno, whtsignatory, whtpaytype, whtremark, whtdeductdate, remark, zmaker, zmakedate, zmakestatus, zauthorizer, zauthdate, zauthstatus, paytype, selectgen";
        /// <summary>
        /// The transactions of batch $1 that are selected for generation.
        /// </summary>
        const string Selected = " FROM paytxn WHERE batchno = $1 AND selectgen";
        /// <summary>
        /// Selected starts with a space, so it can follow either "SELECT *" or Totals directly.
        /// Totals has no FROM and selects productcode beside two aggregates, so it only makes a
        /// valid query when followed by Selected and a GROUP BY productcode.
        /// </summary>
        const string Totals = "SELECT productcode, COUNT(*) AS txncount, SUM(payamount) AS totalamount";

        public dlPAYTXN()
            : base("paytxn")
        {
        }

        public long Insert(long intBatchno, string strProductcode, string strPncode, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, Boolean bolCrtpresent, Boolean bolInvpresent, Boolean bolWhtpresent, decimal decPayamount, int intWhttotal, decimal decWhttotalamount, int intInvtotal, decimal decInvtotalamount, string strCustref, string strCustremark, string strPaymenttypecode, string strServicestype, string strWhtrunno, string strWhtseqno, string strWhtsignatory, string strWhtpaytype, string strWhtremark, DateTime dtWhtdeductdate, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strPayType, Boolean bolSelectgen)
        {
            // Returns the long from InsertIdentity for txnno; the values follow Columns in order,
            // from intBatchno to bolSelectgen.
            return InsertIdentity(Columns, "txnno", intBatchno, strProductcode, strPncode, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, bolCrtpresent, bolInvpresent, bolWhtpresent, decPayamount, intWhttotal, decWhttotalamount, intInvtotal, decInvtotalamount, strCustref, strCustremark, strPaymenttypecode, strServicestype, strWhtrunno, strWhtseqno, strWhtsignatory, strWhtpaytype, strWhtremark, dtWhtdeductdate, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strPayType, bolSelectgen);
        }

        /// <summary>
        /// SelectByPk, SelectByPkTxnno, SelectByIx and SelectByIxTxnno are one txnno lookup under
        /// four names, and the four full updates and four deletes below likewise differ only in
        /// name.
        /// </summary>
        public DataTable SelectByPk(long intTxnno)
        {
            return SelectBy("txnno", intTxnno);
        }

        public DataTable SelectByPkTxnno(long intTxnno)
        {
            return SelectBy("txnno", intTxnno);
        }

        public DataTable SelectByIx(long intTxnno)
        {
            return SelectBy("txnno", intTxnno);
        }

        public DataTable SelectByIxTxnno(long intTxnno)
        {
            return SelectBy("txnno", intTxnno);
        }

        /// <summary>
        /// intKey1Txnno at the end picks the row and is not one of the written values, so a full
        /// update can move a transaction to another batch through intBatchno but never change its
        /// txnno.
        /// </summary>
        public bool UpdateByPk(long intBatchno, string strProductcode, string strPncode, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, Boolean bolCrtpresent, Boolean bolInvpresent, Boolean bolWhtpresent, decimal decPayamount, int intWhttotal, decimal decWhttotalamount, int intInvtotal, decimal decInvtotalamount, string strCustref, string strCustremark, string strPaymenttypecode, string strServicestype, string strWhtrunno, string strWhtseqno, string strWhtsignatory, string strWhtpaytype, string strWhtremark, DateTime dtWhtdeductdate, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strPayType, Boolean bolSelectgen, long intKey1Txnno)
        {
            // The values follow Columns in order and the key goes last, the same values-then-key
            // order the other tables' updates use.
            return UpdateBy(Columns, "txnno", intBatchno, strProductcode, strPncode, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, bolCrtpresent, bolInvpresent, bolWhtpresent, decPayamount, intWhttotal, decWhttotalamount, intInvtotal, decInvtotalamount, strCustref, strCustremark, strPaymenttypecode, strServicestype, strWhtrunno, strWhtseqno, strWhtsignatory, strWhtpaytype, strWhtremark, dtWhtdeductdate, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strPayType, bolSelectgen, intKey1Txnno);
        }

        public bool UpdateByPkTxnno(long intBatchno, string strProductcode, string strPncode, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, Boolean bolCrtpresent, Boolean bolInvpresent, Boolean bolWhtpresent, decimal decPayamount, int intWhttotal, decimal decWhttotalamount, int intInvtotal, decimal decInvtotalamount, string strCustref, string strCustremark, string strPaymenttypecode, string strServicestype, string strWhtrunno, string strWhtseqno, string strWhtsignatory, string strWhtpaytype, string strWhtremark, DateTime dtWhtdeductdate, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strPayType, Boolean bolSelectgen, long intKey1Txnno)
        {
            return UpdateBy(Columns, "txnno", intBatchno, strProductcode, strPncode, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, bolCrtpresent, bolInvpresent, bolWhtpresent, decPayamount, intWhttotal, decWhttotalamount, intInvtotal, decInvtotalamount, strCustref, strCustremark, strPaymenttypecode, strServicestype, strWhtrunno, strWhtseqno, strWhtsignatory, strWhtpaytype, strWhtremark, dtWhtdeductdate, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strPayType, bolSelectgen, intKey1Txnno);
        }

        public bool UpdateByIx(long intBatchno, string strProductcode, string strPncode, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, Boolean bolCrtpresent, Boolean bolInvpresent, Boolean bolWhtpresent, decimal decPayamount, int intWhttotal, decimal decWhttotalamount, int intInvtotal, decimal decInvtotalamount, string strCustref, string strCustremark, string strPaymenttypecode, string strServicestype, string strWhtrunno, string strWhtseqno, string strWhtsignatory, string strWhtpaytype, string strWhtremark, DateTime dtWhtdeductdate, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strPayType, Boolean bolSelectgen, long intKey1Txnno)
        {
            return UpdateBy(Columns, "txnno", intBatchno, strProductcode, strPncode, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, bolCrtpresent, bolInvpresent, bolWhtpresent, decPayamount, intWhttotal, decWhttotalamount, intInvtotal, decInvtotalamount, strCustref, strCustremark, strPaymenttypecode, strServicestype, strWhtrunno, strWhtseqno, strWhtsignatory, strWhtpaytype, strWhtremark, dtWhtdeductdate, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strPayType, bolSelectgen, intKey1Txnno);
        }

        public bool UpdateByIxTxnno(long intBatchno, string strProductcode, string strPncode, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, Boolean bolCrtpresent, Boolean bolInvpresent, Boolean bolWhtpresent, decimal decPayamount, int intWhttotal, decimal decWhttotalamount, int intInvtotal, decimal decInvtotalamount, string strCustref, string strCustremark, string strPaymenttypecode, string strServicestype, string strWhtrunno, string strWhtseqno, string strWhtsignatory, string strWhtpaytype, string strWhtremark, DateTime dtWhtdeductdate, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strPayType, Boolean bolSelectgen, long intKey1Txnno)
        {
            return UpdateBy(Columns, "txnno", intBatchno, strProductcode, strPncode, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, bolCrtpresent, bolInvpresent, bolWhtpresent, decPayamount, intWhttotal, decWhttotalamount, intInvtotal, decInvtotalamount, strCustref, strCustremark, strPaymenttypecode, strServicestype, strWhtrunno, strWhtseqno, strWhtsignatory, strWhtpaytype, strWhtremark, dtWhtdeductdate, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strPayType, bolSelectgen, intKey1Txnno);
        }

        public bool DeleteByPk(long intTxnno)
        {
            // Deletes only the paytxn row and leaves its invoices in payinv, while
            // TransDeleteByIxTxnno removes both.
            return DeleteBy("txnno", intTxnno);
        }

        public bool DeleteByPkTxnno(long intTxnno)
        {
            return DeleteBy("txnno", intTxnno);
        }

        public bool DeleteByIx(long intTxnno)
        {
            return DeleteBy("txnno", intTxnno);
        }

        public bool DeleteByIxTxnno(long intTxnno)
        {
            return DeleteBy("txnno", intTxnno);
        }

        public DataTable SelectByIxBatchnoAllValidate(long intBatchno)
        {
            // Each correlated subquery runs for every transaction row, and COUNT and COALESCE give
            // a transaction with no invoices invcount 0 and invsum 0 instead of null. A
            // transaction with invoices of 300 and 200 gets invcount 2 and invsum 500, beside its
            // stored invtotal and invtotalamount from t.*. Unlike the Selected queries, this one
            // ignores selectgen.
            return Query("SELECT t.*, (SELECT COUNT(*) FROM payinv i WHERE i.txnno = t.txnno) AS invcount, (SELECT COALESCE(SUM(i.invamount), 0) FROM payinv i WHERE i.txnno = t.txnno) AS invsum FROM paytxn t WHERE t.batchno = $1", intBatchno);
        }

        public DataTable SelectByIxBatchnoAll(long intBatchno)
        {
            // Returns every transaction of the batch, whether or not it is selected for
            // generation.
            return SelectBy("batchno", intBatchno);
        }

        public DataTable SelectByIxBatchno(long intBatchno)
        {
            // Returns only transactions whose selectgen is true; a false or null selectgen leaves
            // the row out, because WHERE keeps only true conditions.
            return Query("SELECT *" + Selected, intBatchno);
        }

        public DataTable SelectByIxBatchnoBNT(long intBatchno)
        {
            // Narrows the selected rows to productcode 'BNT', the same literal the grouping
            // queries below test.
            return Query("SELECT *" + Selected + " AND productcode = 'BNT'", intBatchno);
        }

        public DataTable SelectByIxBatchnoGroupBy(long intBatchno)
        {
            // Returns one row per product code among the selected transactions. A batch with none
            // selected returns no rows, unlike SelectBatchTotal's single zero row, and SUM has no
            // COALESCE here. Selected BNT rows of 100 and 50 plus one other code with 30 give two
            // rows: BNT 2 150, and that code 1 30.
            return Query(Totals + Selected + " GROUP BY productcode", intBatchno);
        }

        public DataTable SelectByIxBatchnoGroupByBNT(long intBatchno)
        {
            // The filter leaves a single product code, so the result holds at most one row, for
            // BNT.
            return Query(Totals + Selected + " AND productcode = 'BNT' GROUP BY productcode", intBatchno);
        }

        public DataTable SelectByIxBatchnoGroupByExcludeBNT(long intBatchno)
        {
            // IS DISTINCT FROM keeps transactions whose productcode is null, which <> 'BNT' would
            // drop; those rows form their own group with a null productcode.
            return Query(Totals + Selected + " AND productcode IS DISTINCT FROM 'BNT' GROUP BY productcode", intBatchno);
        }

        public bool TransDeleteByIxTxnno(long intTxnno)
        {
            // The transaction's invoices go before the transaction itself, in one ExecuteTrans
            // call, so the transaction row is never removed ahead of its invoices.
            return ExecuteTrans(new (string, object[])[]
            {
                ("DELETE FROM payinv WHERE txnno = $1", new object[] { intTxnno }),
                ("DELETE FROM paytxn WHERE txnno = $1", new object[] { intTxnno })
            });
        }

        public bool TransDeleteByIxBatchno(long intBatchno)
        {
            // Runs only the invoice and transaction deletes and leaves the paybatch row in place,
            // so the batch remains with no transactions.
            return ExecuteTrans(BatchDeleteSteps(intBatchno));
        }

        /// <summary>
        /// The invoices of the batch's transactions, then the transactions; dlPAYBATCH adds the
        /// batch row after them.
        /// </summary>
        internal static (string, object[])[] BatchDeleteSteps(long intBatchno)
        {
            // The invoice delete finds its rows through a subquery on paytxn, so it must come
            // first. Once the transactions are gone, that subquery finds no txnno and the batch's
            // invoices would stay behind. A new array is returned on each call, which dlPAYBATCH
            // spreads into its own statement list.
            return new (string, object[])[]
            {
                ("DELETE FROM payinv WHERE txnno IN (SELECT txnno FROM paytxn WHERE batchno = $1)", new object[] { intBatchno }),
                ("DELETE FROM paytxn WHERE batchno = $1", new object[] { intBatchno })
            };
        }
    }
}

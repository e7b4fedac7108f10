/*
 * Reads and writes rows of the paymenttracking table through inherited helpers, each call passing
 * a column list and then its values in matching order. Insert and the UpdateBy* methods carry all
 * 21 columns named in Columns. The update variants differ only in the key columns that pick rows,
 * and the key values follow the 21 new values. The Select and Delete families filter by the
 * five-column key or by one of its columns. SelectAllRight, SelectByValueDate and
 * SelectByStatusDate limit rows through RightRows, whose first four values must be company number,
 * user number, company code and debit account, in that order.
 */
using System;
using System.Data;

namespace IXREZO.Data
{
    /// <summary>
    /// Payment tracking (table PAYMENTTRACKING): one row for each status a payment reaches.
    /// </summary>
    public class dlPaymentTracking : _dlRootBase
    {
        /// <summary>
        /// The 21 columns in the order that Insert and every UpdateBy* call pass their values.
        /// Adding, removing or moving a column here shifts every value after it in all those calls.
        /// </summary>
        const string Columns = "id, comcode, debitaccount, customerref, valuedate, laststatus, lastupdatestatus, statusdetail, issuedate, batchref, productcode, deliverymode, chequeno, paymentamount, beneficiaryname, benefbank, benefbranch, benefaccount, pickupstatus, pickupdate, whtserialno";
        /// <summary>
        /// The rows of company code $3 whose debit account user $2 may use in company $1, and
        /// that are of account $4 unless $4 is empty.
        /// </summary>
        const string RightRows = "comcode = $3 AND debitaccount IN (" + UserAccounts + ") AND (COALESCE($4, '') = '' OR debitaccount = $4)";

        /// <summary>
        /// Passes the table name that the inherited helpers work on.
        /// </summary>
        public dlPaymentTracking()
            : base("paymenttracking")
        {
        }

        /// <summary>
        /// Writes one row with all 21 columns, id included, so the caller supplies the id value.
        /// The arguments must follow Columns exactly.
        /// </summary>
        public int Insert(long intId, string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate, string strLaststatus, DateTime dtLastupdatestatus, string strStatusdetail, DateTime dtIssuedate, string strBatchref, string strProductcode, string strDeliverymode, string strChequeno, decimal decPaymentamount, string strBeneficiaryname, string strBenefbank, string strBenefbranch, string strBenefaccount, string strPickupstatus, DateTime dtPickupdate, string strWhtserialno)
        {
            return InsertRow(Columns, intId, strComcode, strDebitaccount, strCustomerref, dtValuedate, strLaststatus, dtLastupdatestatus, strStatusdetail, dtIssuedate, strBatchref, strProductcode, strDeliverymode, strChequeno, decPaymentamount, strBeneficiaryname, strBenefbank, strBenefbranch, strBenefaccount, strPickupstatus, dtPickupdate, strWhtserialno);
        }

        /// <summary>
        /// Matches all five key columns at once, so it picks out the row of one payment at one
        /// status.
        /// </summary>
        public DataTable SelectByPk(string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate, string strLaststatus)
        {
            return SelectBy("comcode, debitaccount, customerref, valuedate, laststatus", strComcode, strDebitaccount, strCustomerref, dtValuedate, strLaststatus);
        }

        /// <summary>
        /// Filters on laststatus alone, so it returns the rows of every company and account that
        /// are at that status, not one payment.
        /// </summary>
        public DataTable SelectByPkLaststatus(string strLaststatus)
        {
            return SelectBy("laststatus", strLaststatus);
        }

        /// <summary>
        /// Compares valuedate as given, time included, unlike the date-only casts in
        /// SelectByValueDate.
        /// </summary>
        public DataTable SelectByPkValuedate(DateTime dtValuedate)
        {
            return SelectBy("valuedate", dtValuedate);
        }

        /// <summary>
        /// Filters on customerref alone, so the same reference under other companies or accounts
        /// matches too.
        /// </summary>
        public DataTable SelectByPkCustomerref(string strCustomerref)
        {
            return SelectBy("customerref", strCustomerref);
        }

        /// <summary>
        /// Filters on debitaccount alone, with no company code and no rights check.
        /// </summary>
        public DataTable SelectByPkDebitaccount(string strDebitaccount)
        {
            return SelectBy("debitaccount", strDebitaccount);
        }

        /// <summary>
        /// Returns every tracking row of the company code, with no rights check.
        /// </summary>
        public DataTable SelectByPkComcode(string strComcode)
        {
            return SelectBy("comcode", strComcode);
        }

        /// <summary>
        /// Rewrites all 21 columns of the row found by the five-column key. The WHERE side uses the
        /// old values in the five strKey* arguments and the SET side writes the new ones, so the
        /// key columns themselves can be changed.
        /// </summary>
        public bool UpdateByPk(long intId, string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate, string strLaststatus, DateTime dtLastupdatestatus, string strStatusdetail, DateTime dtIssuedate, string strBatchref, string strProductcode, string strDeliverymode, string strChequeno, decimal decPaymentamount, string strBeneficiaryname, string strBenefbank, string strBenefbranch, string strBenefaccount, string strPickupstatus, DateTime dtPickupdate, string strWhtserialno, string strKey1Comcode, string strKey2Debitaccount, string strKey3Customerref, DateTime dtKey4Valuedate, string strKey5Laststatus)
        {
            return UpdateBy(Columns, "comcode, debitaccount, customerref, valuedate, laststatus", intId, strComcode, strDebitaccount, strCustomerref, dtValuedate, strLaststatus, dtLastupdatestatus, strStatusdetail, dtIssuedate, strBatchref, strProductcode, strDeliverymode, strChequeno, decPaymentamount, strBeneficiaryname, strBenefbank, strBenefbranch, strBenefaccount, strPickupstatus, dtPickupdate, strWhtserialno, strKey1Comcode, strKey2Debitaccount, strKey3Customerref, dtKey4Valuedate, strKey5Laststatus);
        }

        /// <summary>
        /// Keyed on laststatus alone, so every row at that status receives the same 21 values, id
        /// included.
        /// </summary>
        public bool UpdateByPkLaststatus(long intId, string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate, string strLaststatus, DateTime dtLastupdatestatus, string strStatusdetail, DateTime dtIssuedate, string strBatchref, string strProductcode, string strDeliverymode, string strChequeno, decimal decPaymentamount, string strBeneficiaryname, string strBenefbank, string strBenefbranch, string strBenefaccount, string strPickupstatus, DateTime dtPickupdate, string strWhtserialno, string strKey1Laststatus)
        {
            return UpdateBy(Columns, "laststatus", intId, strComcode, strDebitaccount, strCustomerref, dtValuedate, strLaststatus, dtLastupdatestatus, strStatusdetail, dtIssuedate, strBatchref, strProductcode, strDeliverymode, strChequeno, decPaymentamount, strBeneficiaryname, strBenefbank, strBenefbranch, strBenefaccount, strPickupstatus, dtPickupdate, strWhtserialno, strKey1Laststatus);
        }

        /// <summary>
        /// Keyed on valuedate alone, so all rows with exactly that value date receive the same 21
        /// values.
        /// </summary>
        public bool UpdateByPkValuedate(long intId, string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate, string strLaststatus, DateTime dtLastupdatestatus, string strStatusdetail, DateTime dtIssuedate, string strBatchref, string strProductcode, string strDeliverymode, string strChequeno, decimal decPaymentamount, string strBeneficiaryname, string strBenefbank, string strBenefbranch, string strBenefaccount, string strPickupstatus, DateTime dtPickupdate, string strWhtserialno, DateTime dtKey1Valuedate)
        {
            return UpdateBy(Columns, "valuedate", intId, strComcode, strDebitaccount, strCustomerref, dtValuedate, strLaststatus, dtLastupdatestatus, strStatusdetail, dtIssuedate, strBatchref, strProductcode, strDeliverymode, strChequeno, decPaymentamount, strBeneficiaryname, strBenefbank, strBenefbranch, strBenefaccount, strPickupstatus, dtPickupdate, strWhtserialno, dtKey1Valuedate);
        }

        /// <summary>
        /// Keyed on customerref alone, so every row with that reference is overwritten with the
        /// same values.
        /// </summary>
        public bool UpdateByPkCustomerref(long intId, string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate, string strLaststatus, DateTime dtLastupdatestatus, string strStatusdetail, DateTime dtIssuedate, string strBatchref, string strProductcode, string strDeliverymode, string strChequeno, decimal decPaymentamount, string strBeneficiaryname, string strBenefbank, string strBenefbranch, string strBenefaccount, string strPickupstatus, DateTime dtPickupdate, string strWhtserialno, string strKey1Customerref)
        {
            return UpdateBy(Columns, "customerref", intId, strComcode, strDebitaccount, strCustomerref, dtValuedate, strLaststatus, dtLastupdatestatus, strStatusdetail, dtIssuedate, strBatchref, strProductcode, strDeliverymode, strChequeno, decPaymentamount, strBeneficiaryname, strBenefbank, strBenefbranch, strBenefaccount, strPickupstatus, dtPickupdate, strWhtserialno, strKey1Customerref);
        }

        /// <summary>
        /// Keyed on debitaccount alone, so the write reaches every row of that account.
        /// </summary>
        public bool UpdateByPkDebitaccount(long intId, string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate, string strLaststatus, DateTime dtLastupdatestatus, string strStatusdetail, DateTime dtIssuedate, string strBatchref, string strProductcode, string strDeliverymode, string strChequeno, decimal decPaymentamount, string strBeneficiaryname, string strBenefbank, string strBenefbranch, string strBenefaccount, string strPickupstatus, DateTime dtPickupdate, string strWhtserialno, string strKey1Debitaccount)
        {
            return UpdateBy(Columns, "debitaccount", intId, strComcode, strDebitaccount, strCustomerref, dtValuedate, strLaststatus, dtLastupdatestatus, strStatusdetail, dtIssuedate, strBatchref, strProductcode, strDeliverymode, strChequeno, decPaymentamount, strBeneficiaryname, strBenefbank, strBenefbranch, strBenefaccount, strPickupstatus, dtPickupdate, strWhtserialno, strKey1Debitaccount);
        }

        /// <summary>
        /// Keyed on comcode alone, so the write reaches every row of the company code.
        /// </summary>
        public bool UpdateByPkComcode(long intId, string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate, string strLaststatus, DateTime dtLastupdatestatus, string strStatusdetail, DateTime dtIssuedate, string strBatchref, string strProductcode, string strDeliverymode, string strChequeno, decimal decPaymentamount, string strBeneficiaryname, string strBenefbank, string strBenefbranch, string strBenefaccount, string strPickupstatus, DateTime dtPickupdate, string strWhtserialno, string strKey1Comcode)
        {
            return UpdateBy(Columns, "comcode", intId, strComcode, strDebitaccount, strCustomerref, dtValuedate, strLaststatus, dtLastupdatestatus, strStatusdetail, dtIssuedate, strBatchref, strProductcode, strDeliverymode, strChequeno, decPaymentamount, strBeneficiaryname, strBenefbank, strBenefbranch, strBenefaccount, strPickupstatus, dtPickupdate, strWhtserialno, strKey1Comcode);
        }

        /// <summary>
        /// intId is passed twice: first as the value written to id and last as the key. The row
        /// found by its id therefore keeps that id while the other 20 columns are replaced.
        /// </summary>
        public bool UpdateByIx(long intId, string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate, string strLaststatus, DateTime dtLastupdatestatus, string strStatusdetail, DateTime dtIssuedate, string strBatchref, string strProductcode, string strDeliverymode, string strChequeno, decimal decPaymentamount, string strBeneficiaryname, string strBenefbank, string strBenefbranch, string strBenefaccount, string strPickupstatus, DateTime dtPickupdate, string strWhtserialno)
        {
            return UpdateBy(Columns, "id", intId, strComcode, strDebitaccount, strCustomerref, dtValuedate, strLaststatus, dtLastupdatestatus, strStatusdetail, dtIssuedate, strBatchref, strProductcode, strDeliverymode, strChequeno, decPaymentamount, strBeneficiaryname, strBenefbank, strBenefbranch, strBenefaccount, strPickupstatus, dtPickupdate, strWhtserialno, intId);
        }

        /// <summary>
        /// Removes only the row of one payment at one status. The rows of the same payment at other
        /// statuses stay.
        /// </summary>
        public bool DeleteByPk(string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate, string strLaststatus)
        {
            return DeleteBy("comcode, debitaccount, customerref, valuedate, laststatus", strComcode, strDebitaccount, strCustomerref, dtValuedate, strLaststatus);
        }

        /// <summary>
        /// Deletes every row at this status, across all companies and accounts.
        /// </summary>
        public bool DeleteByPkLaststatus(string strLaststatus)
        {
            return DeleteBy("laststatus", strLaststatus);
        }

        /// <summary>
        /// Deletes every row whose valuedate equals the given value exactly, time included.
        /// </summary>
        public bool DeleteByPkValuedate(DateTime dtValuedate)
        {
            return DeleteBy("valuedate", dtValuedate);
        }

        /// <summary>
        /// Deletes every row with this customer reference, whatever its company or account.
        /// </summary>
        public bool DeleteByPkCustomerref(string strCustomerref)
        {
            return DeleteBy("customerref", strCustomerref);
        }

        /// <summary>
        /// Deletes every row of the debit account.
        /// </summary>
        public bool DeleteByPkDebitaccount(string strDebitaccount)
        {
            return DeleteBy("debitaccount", strDebitaccount);
        }

        /// <summary>
        /// Deletes all tracking rows of the company code.
        /// </summary>
        public bool DeleteByPkComcode(string strComcode)
        {
            return DeleteBy("comcode", strComcode);
        }

        /// <summary>
        /// Hands the rights filter and its four values to the inherited Search and passes the
        /// remaining search, filter and sort arguments through unchanged. The values fill $1 to $4
        /// of RightRows in order. A null or empty debit account makes COALESCE yield '', so the
        /// result widens to every account the user may use under that company code.
        /// </summary>
        public DataTable SelectAllRight(long intComNo, long intUserNo, string strComCode, string strDebitAccount, bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
        {
            return Search(strTable, RightRows, new object[] { intComNo, intUserNo, strComCode, strDebitAccount }, bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
        }

        public DataTable SelectByValueDate(long intComNo, long intUserNo, string strComCode, string strDebitAccount, DateTime dtValueDateFrom, DateTime dtValueDateTo)
        {
            // Both sides are cast to date, so the time of day is dropped and BETWEEN keeps both
            // ends. A payment valued late on the last day of the range still matches. The bounds
            // are $5 and $6 because RightRows already takes $1 to $4.
            return Query("SELECT * FROM paymenttracking WHERE " + RightRows + " AND CAST(valuedate AS date) BETWEEN CAST($5 AS date) AND CAST($6 AS date)", intComNo, intUserNo, strComCode, strDebitAccount, dtValueDateFrom, dtValueDateTo);
        }

        public DataTable SelectByStatusDate(long intComNo, long intUserNo, string strComCode, string strDebitAccount, DateTime dtValueDateFrom, DateTime dtValueDateTo)
        {
            // Uses the same rights filter and inclusive whole-day range as SelectByValueDate, but
            // tests the range against lastupdatestatus instead of valuedate.
            return Query("SELECT * FROM paymenttracking WHERE " + RightRows + " AND CAST(lastupdatestatus AS date) BETWEEN CAST($5 AS date) AND CAST($6 AS date)", intComNo, intUserNo, strComCode, strDebitAccount, dtValueDateFrom, dtValueDateTo);
        }

        public DataTable SelectByPk(string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate)
        {
            // Leaves laststatus out of the match, so it returns the rows of one payment at all of
            // its statuses.
            return SelectBy("comcode, debitaccount, customerref, valuedate", strComcode, strDebitaccount, strCustomerref, dtValuedate);
        }

        public DataTable SelectBy1stEndBalPk(string strComcode, string strDebitaccount)
        {
            // Sorts one account's rows by value date, breaks ties by lastupdatestatus, and keeps
            // the first one, which is the earliest. An account with no rows gives an empty table.
            // No rights filter is applied.
            return Query("SELECT * FROM paymenttracking WHERE comcode = $1 AND debitaccount = $2 ORDER BY valuedate, lastupdatestatus LIMIT 1", strComcode, strDebitaccount);
        }

        public DataTable SelectByLastEndBalPk(string strComcode, string strDebitaccount)
        {
            // Mirrors SelectBy1stEndBalPk with both sort keys descending. LIMIT 1 keeps the row
            // with the latest value date and, among those, the latest lastupdatestatus.
            return Query("SELECT * FROM paymenttracking WHERE comcode = $1 AND debitaccount = $2 ORDER BY valuedate DESC, lastupdatestatus DESC LIMIT 1", strComcode, strDebitaccount);
        }
    }
}

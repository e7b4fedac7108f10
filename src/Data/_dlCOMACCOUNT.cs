/*
 * Gives the bank-account table its insert, select, update and delete calls by company plus account
 * number, by either of those alone, and by record number. Each method only names its key columns
 * and hands the values to the _dlRootBase helpers, which number them $1, $2 ... in the order given
 * and run them against the table set in the constructor. Failures never throw: selects return an
 * empty table, the insert 0, and updates and deletes false, with the message in strError.
 */
using System;
using System.Data;

namespace IXREZO.Data
{
    /// <summary>
    /// Company bank accounts (table COMACCOUNT): the plain families by company and account number
    /// and by record number.
    /// </summary>
    public class _dlCOMACCOUNT : _dlRootBase
    {
        /// <summary>
        /// The column order is the order of the values that Insert and every Update pass, and
        /// dlCOMACCOUNT reuses it for its transactional update, so a column added here needs a
        /// value at the same place in each call. recno is not listed, so an insert leaves it to the
        /// database.
        /// </summary>
        protected const string Columns = "comno, accountno, bankcode, accountname, branchcode, customerref, splittxn, crtpresent, invpresent, whtpresent, trfcodescbaccout, trfcodeothersbank, accclearinghouse, chqcodesamearea, chqcodeothersarea, zauthdate";

        /// <summary>
        /// The table name given to the base becomes strTable, the table every inherited helper acts
        /// on.
        /// </summary>
        public _dlCOMACCOUNT()
            : base("comaccount")
        {
        }

        /// <summary>
        /// Runs INSERT ... RETURNING recno and returns that number, which the column's default
        /// supplies because recno is not written; 0 means the insert failed and strError says why.
        /// </summary>
        public long Insert(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate)
        {
            return InsertIdentity(Columns, "recno", intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate);
        }

        public DataTable SelectByPk(long intComno, string strAccountno)
        {
            // Builds WHERE comno = $1 AND accountno = $2; the result holds every column of the
            // matching rows, or no rows when none match.
            return SelectBy("comno, accountno", intComno, strAccountno);
        }

        public DataTable SelectByPkAccountno(string strAccountno)
        {
            // Matches the account number in every company, so more than one row can come back.
            return SelectBy("accountno", strAccountno);
        }

        public DataTable SelectByPkComno(long intComno)
        {
            return SelectBy("comno", intComno);
        }

        /// <summary>
        /// Runs the same query as SelectByIxRecno.
        /// </summary>
        public DataTable SelectByIx(long intRecno)
        {
            return SelectBy("recno", intRecno);
        }

        public DataTable SelectByIxRecno(long intRecno)
        {
            return SelectBy("recno", intRecno);
        }

        /// <summary>
        /// The 16 values fill SET as $1 to $16 and the two keys follow as $17 and $18, so comno and
        /// accountno can be renamed while the old pair picks the row; true only when at least one
        /// row changed.
        /// </summary>
        public bool UpdateByPk(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate, long intKey1Comno, string strKey2Accountno)
        {
            return UpdateBy(Columns, "comno, accountno", intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate, intKey1Comno, strKey2Accountno);
        }

        /// <summary>
        /// Every row with strKey1Accountno, in any company, is given these same values, comno
        /// included.
        /// </summary>
        public bool UpdateByPkAccountno(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate, string strKey1Accountno)
        {
            return UpdateBy(Columns, "accountno", intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate, strKey1Accountno);
        }

        /// <summary>
        /// Every account of company intKey1Comno receives these values, so those rows end up
        /// identical in all sixteen columns.
        /// </summary>
        public bool UpdateByPkComno(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate, long intKey1Comno)
        {
            return UpdateBy(Columns, "comno", intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate, intKey1Comno);
        }

        /// <summary>
        /// Same statement as UpdateByIxRecno: recno is the key as $17 and is itself never changed.
        /// </summary>
        public bool UpdateByIx(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate, long intKey1Recno)
        {
            return UpdateBy(Columns, "recno", intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate, intKey1Recno);
        }

        public bool UpdateByIxRecno(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate, long intKey1Recno)
        {
            return UpdateBy(Columns, "recno", intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate, intKey1Recno);
        }

        public bool DeleteByPk(long intComno, string strAccountno)
        {
            return DeleteBy("comno, accountno", intComno, strAccountno);
        }

        /// <summary>
        /// Removes that account number from every company; false when nothing matched or the delete
        /// failed, with strError set only in the second case.
        /// </summary>
        public bool DeleteByPkAccountno(string strAccountno)
        {
            return DeleteBy("accountno", strAccountno);
        }

        public bool DeleteByPkComno(long intComno)
        {
            // Removes all of the company's accounts at once.
            return DeleteBy("comno", intComno);
        }

        public bool DeleteByIx(long intRecno)
        {
            return DeleteBy("recno", intRecno);
        }

        public bool DeleteByIxRecno(long intRecno)
        {
            return DeleteBy("recno", intRecno);
        }
    }
}

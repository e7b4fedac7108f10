/*
 * Adds reads that join each account to its company, filtered by bank, branch and account number or
 * through the shared Search helper, and an update that changes an account and its partner rows in
 * one transaction, so both change or neither does.
 */
using System;
using System.Data;

namespace IXREZO.Data
{
    /// <summary>
    /// Accounts with their company (COMPANY), and the account update that carries a changed account
    /// number and cheque codes to its account-level partners.
    /// </summary>
    public class dlCOMACCOUNT : _dlCOMACCOUNT
    {
        /// <summary>
        /// An inner join, so an account whose comno has no company row is left out; each row
        /// carries all account columns plus comcode and comname.
        /// </summary>
        const string JoinCompany = "SELECT a.*, c.comcode, c.comname FROM comaccount a JOIN company c ON c.comno = a.comno";

        public DataTable SelectByPkJoinCompany(string strBankcode, string strBranchcode, string strAccountno)
        {
            return Query(JoinCompany + " WHERE a.bankcode = $1 AND a.branchcode = $2 AND a.accountno = $3", strBankcode, strBranchcode, strAccountno);
        }

        public DataTable SelectByPkJoinCompany(string strAccountno)
        {
            return Query(JoinCompany + " WHERE a.accountno = $1", strAccountno);
        }

        public DataTable SelectByPkJoinCOMcode(string strAccountno)
        {
            return Query("SELECT c.comno, c.comcode, a.accountno FROM comaccount a JOIN company c ON c.comno = a.comno WHERE a.accountno = $1", strAccountno);
        }

        public DataTable SelectJoinAll(bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
        {
            // The join runs as subquery j, so strType, strWhere and strSortField name its columns,
            // such as comcode or accountno.
            return Search("(" + JoinCompany + ") j", "", new object[0], bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
        }

        public DataTable SelectJoinAll(long intComno, bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
        {
            // comno is bound as $1, so a search value becomes $2: strSearch "12", strType
            // "accountno" and strNarrowWide "W" give comno = $1 AND strpos(CAST(accountno AS
            // text), $2) > 0.
            return Search("(" + JoinCompany + ") j", "comno = $1", new object[] { intComno }, bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
        }

        /// <summary>
        /// The account row is found by intKey1Recno as $17 and given intComno, while partner rows
        /// are found through the code of company lngComNo and the old account number. When both old
        /// cheque codes are equal the same-area new code wins, and a null old code matches nothing.
        /// True when the transaction committed and changed at least one row in either table.
        /// </summary>
        public bool TransUpdateByIxRecno(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate, long intKey1Recno, long lngComNo, string OldAccountNo, string OldChqcodesamearea, string OldChqcodeothersarea)
        {
            // The partners of the account keep their cheque product: a code that was the old same-area
            // or other-area code becomes the new one, and they move to the new account number.
            return ExecuteTrans(new (string, object[])[]
            {
                (UpdateSql(strTable, Columns, "recno"), new object[] { intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate, intKey1Recno }),
                ("UPDATE partneracclevel SET accountno = $3, productcode = CASE productcode WHEN $4 THEN $5 WHEN $6 THEN $7 ELSE productcode END"
                    + " WHERE comcode = " + CompanyCode + " AND accountno = $2",
                    new object[] { lngComNo, OldAccountNo, strAccountno, OldChqcodesamearea, strChqcodesamearea, OldChqcodeothersarea, strChqcodeothersarea })
            });
        }
    }
}

/*
 * Reads and writes partner rows by company code, partner code, both, or record number, and limits
 * reads to companies where a user holds an account right. Two insert forms exist: one writes the
 * caller's recno, the other sets it to one above the table's highest. Every call goes through the
 * _dlRootBase helpers, so failures come back as 0, false or an empty table with the message in
 * strError.
 */
using System;
using System.Data;

namespace IXREZO.Data
{
    /// <summary>
    /// Company-level partners (table PARTNER), keyed by company code and partner code.
    /// </summary>
    public class dlPARTNER : _dlRootBase
    {
        /// <summary>
        /// Thirty-three columns, recno first; the order is the order of the values Insert and the
        /// Update calls pass, so a column added here needs a value at the same place in each of
        /// them.
        /// </summary>
        const string Columns = "recno, comcode, pncode, pnpaytype, pntax, pntaxtype, pnnameth, pnnameen, pnaddress1, pnaddress2, pnaddress3, altwhtname, altwhtaddress1, altwhtaddress2, altwhtaddress3, pnemail, pnfax, pnmobile, pnadvice, productcode, pnbank, pnacc, pncharge, pnlocation, pndelivery, pnexchangedocs, remark, zmaker, zmakedate, zmakestatus, zauthorizer, zauthdate, zauthstatus";

        /// <summary>
        /// strTable becomes partner for every inherited helper.
        /// </summary>
        public dlPARTNER()
            : base("partner")
        {
        }

        /// <summary>
        /// Writes intRecno as given and returns the rows written, 1, or 0 on failure.
        /// </summary>
        public int Insert(long intRecno, string strComcode, string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus)
        {
            return InsertRow(Columns, intRecno, strComcode, strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus);
        }

        public DataTable SelectByPk(string strComcode, string strPncode)
        {
            // The result holds every column of the rows matching both codes, or no rows.
            return SelectBy("comcode, pncode", strComcode, strPncode);
        }

        public DataTable SelectByPkPncode(string strPncode)
        {
            // Matches the partner code in every company, so several rows can come back.
            return SelectBy("pncode", strPncode);
        }

        public DataTable SelectByPkComcode(string strComcode)
        {
            return SelectBy("comcode", strComcode);
        }

        /// <summary>
        /// The 33 values fill $1 to $33 and the old company and partner codes follow as $34 and
        /// $35, so both codes can be renamed in one call; true when some row changed.
        /// </summary>
        public bool UpdateByPk(long intRecno, string strComcode, string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strKey1Comcode, string strKey2Pncode)
        {
            return UpdateBy(Columns, "comcode, pncode", intRecno, strComcode, strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strKey1Comcode, strKey2Pncode);
        }

        /// <summary>
        /// Every partner with strKey1Pncode, in any company, is given all these values, recno
        /// included.
        /// </summary>
        public bool UpdateByPkPncode(long intRecno, string strComcode, string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strKey1Pncode)
        {
            return UpdateBy(Columns, "pncode", intRecno, strComcode, strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strKey1Pncode);
        }

        /// <summary>
        /// All partners of strKey1Comcode receive the same 33 values, recno and pncode included.
        /// </summary>
        public bool UpdateByPkComcode(long intRecno, string strComcode, string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strKey1Comcode)
        {
            return UpdateBy(Columns, "comcode", intRecno, strComcode, strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strKey1Comcode);
        }

        /// <summary>
        /// intRecno is both the new value and the key $34, so recno stays while every other column
        /// is replaced.
        /// </summary>
        public bool UpdateByIx(long intRecno, string strComcode, string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus)
        {
            return UpdateBy(Columns, "recno", intRecno, strComcode, strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, intRecno);
        }

        public bool DeleteByPk(string strComcode, string strPncode)
        {
            // Removes the row with both codes; false when none matched or on failure.
            return DeleteBy("comcode, pncode", strComcode, strPncode);
        }

        public bool DeleteByPkPncode(string strPncode)
        {
            // Removes that partner code from every company.
            return DeleteBy("pncode", strPncode);
        }

        public bool DeleteByPkComcode(string strComcode)
        {
            // Removes every partner of the company.
            return DeleteBy("comcode", strComcode);
        }

        /// <summary>
        /// Keeps rows of the company whose comno is $1 when user $2 holds a right on any account of
        /// that company; the EXISTS does not look at the partner row, so the user sees all of the
        /// company's partners or none. A search value then becomes $3: strSearch "AB", strType
        /// "pncode" and strNarrowWide "N" add CAST(pncode AS text) = $3.
        /// </summary>
        public DataTable SelectAllRight(long intComNo, long intUserNo, bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
        {
            return Search(strTable, "comcode = " + CompanyCode + " AND EXISTS (" + UserAccounts + ")", new object[] { intComNo, intUserNo }, bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
        }

        public DataTable SelectCorpID(long intComNo, long intUserNo)
        {
            // Returns the company's comno and comcode only when user $2 holds a right on at least
            // one account of company $1, and an empty table otherwise.
            return Query("SELECT comno, comcode FROM company WHERE comno = $1 AND EXISTS (" + UserAccounts + ")", intComNo, intUserNo);
        }

        /// <summary>
        /// recno is not a parameter: the statement sets it to one above the highest in the table, 1
        /// for an empty table and 8 when the highest is 7, and the 32 values take $1 to $32.
        /// Returns the rows written.
        /// </summary>
        public int Insert(string strComcode, string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus)
        {
            return Execute(InsertNextRecnoSql(strTable, "comcode, pncode, pnpaytype, pntax, pntaxtype, pnnameth, pnnameen, pnaddress1, pnaddress2, pnaddress3, altwhtname, altwhtaddress1, altwhtaddress2, altwhtaddress3, pnemail, pnfax, pnmobile, pnadvice, productcode, pnbank, pnacc, pncharge, pnlocation, pndelivery, pnexchangedocs, remark, zmaker, zmakedate, zmakestatus, zauthorizer, zauthdate, zauthstatus"), strComcode, strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus);
        }

        /// <summary>
        /// Changes 31 columns and leaves recno and comcode as they are, so a partner keeps its
        /// company through this call; the record number is the key as $32.
        /// </summary>
        public bool UpdateByIx(string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, long intKey1Recno)
        {
            return UpdateBy("pncode, pnpaytype, pntax, pntaxtype, pnnameth, pnnameen, pnaddress1, pnaddress2, pnaddress3, altwhtname, altwhtaddress1, altwhtaddress2, altwhtaddress3, pnemail, pnfax, pnmobile, pnadvice, productcode, pnbank, pnacc, pncharge, pnlocation, pndelivery, pnexchangedocs, remark, zmaker, zmakedate, zmakestatus, zauthorizer, zauthdate, zauthstatus", "recno", strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, intKey1Recno);
        }

        public DataTable SelectByPk(long intRecno)
        {
            // Selects by record number, not by company and partner code, though it shares its name
            // with the two-code overload.
            return SelectBy("recno", intRecno);
        }

        public bool DeleteByIxRecNo(long intRecno)
        {
            // Removes the rows with that record number; false when none matched.
            return DeleteBy("recno", intRecno);
        }
    }
}

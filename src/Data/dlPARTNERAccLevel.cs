/*
 * Wraps inserts, lookups, updates and deletes of rows in the partneracclevel table by passing
 * column lists and values to inherited helpers, so no SQL is built here. Every write sends its
 * values by position in the order of the Columns string. Every update then sends the key values
 * after them, in the order of its key column list. Lookups, updates and deletes come keyed by
 * company code, account number and partner code together, or by one of those three alone; the
 * update by index is keyed by recno. The single-column variants can reach many rows at once, so
 * the variant chosen sets how wide a change goes.
 */
using System;
using System.Data;

namespace IXREZO.Data
{
    /// <summary>
    /// Account-level partners (table PARTNERACCLEVEL), keyed by company code, account number and
    /// partner code.
    /// </summary>
    public class dlPARTNERAccLevel : _dlRootBase
    {
        /// <summary>
        /// Every Insert and Update value list below must follow this column order. recno is in the
        /// list, so the caller supplies it on insert and each update writes it back. The payment
        /// tables differ: they keep their key column out of their lists. Adding or moving a column
        /// here means changing the parameter lists and argument lists of all six writing methods
        /// together.
        /// </summary>
        const string Columns = "recno, comcode, accountno, pncode, pnpaytype, pntax, pntaxtype, pnnameth, pnnameen, pnaddress1, pnaddress2, pnaddress3, altwhtname, altwhtaddress1, altwhtaddress2, altwhtaddress3, pnemail, pnfax, pnmobile, pnadvice, productcode, pnbank, pnacc, pncharge, pnlocation, pndelivery, pnexchangedocs, remark, zmaker, zmakedate, zmakestatus, zauthorizer, zauthdate, zauthstatus";

        /// <summary>
        /// The table name given to the base is in lower case, the same spelling the raw SQL in this
        /// namespace uses for its tables.
        /// </summary>
        public dlPARTNERAccLevel()
            : base("partneracclevel")
        {
        }

        /// <summary>
        /// Takes recno from the caller and returns the int from InsertRow, where the payment tables
        /// return a long from InsertIdentity; the arguments run through Columns one to one, from
        /// intRecno to strZauthstatus.
        /// </summary>
        public int Insert(long intRecno, string strComcode, string strAccountno, string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus)
        {
            return InsertRow(Columns, intRecno, strComcode, strAccountno, strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus);
        }

        public DataTable SelectByPk(string strComcode, string strAccountno, string strPncode)
        {
            // Keys and values pair up by position: comcode with strComcode, accountno with
            // strAccountno and pncode with strPncode. This is the only lookup here on the full
            // three-part key.
            return SelectBy("comcode, accountno, pncode", strComcode, strAccountno, strPncode);
        }

        public DataTable SelectByPkPncode(string strPncode)
        {
            // Matches on partner code alone, so the returned table can hold rows of several
            // companies and accounts that share the partner code.
            return SelectBy("pncode", strPncode);
        }

        public DataTable SelectByPkAccountno(string strAccountno)
        {
            // Matches on account number only, so rows with that account number under different
            // company codes come back together.
            return SelectBy("accountno", strAccountno);
        }

        public DataTable SelectByPkComcode(string strComcode)
        {
            // Returns every partner row of the company, across all its accounts.
            return SelectBy("comcode", strComcode);
        }

        /// <summary>
        /// The last three parameters pick the row to change, apart from strComcode, strAccountno
        /// and strPncode, which are the new values. Passing different values there moves the row to
        /// a new key; passing the same ones keeps it.
        /// </summary>
        public bool UpdateByPk(long intRecno, string strComcode, string strAccountno, string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strKey1Comcode, string strKey2Accountno, string strKey3Pncode)
        {
            // The key values follow the full Columns list in the order of the key column list,
            // which matches the order the parameters are declared.
            return UpdateBy(Columns, "comcode, accountno, pncode", intRecno, strComcode, strAccountno, strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strKey1Comcode, strKey2Accountno, strKey3Pncode);
        }

        /// <summary>
        /// Only strKey1Pncode selects the rows, so every row with that partner code, under any
        /// company or account, is written with this same full set of values, comcode, accountno and
        /// recno among them.
        /// </summary>
        public bool UpdateByPkPncode(long intRecno, string strComcode, string strAccountno, string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strKey1Pncode)
        {
            return UpdateBy(Columns, "pncode", intRecno, strComcode, strAccountno, strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strKey1Pncode);
        }

        /// <summary>
        /// Matches on account number alone, so every row with that account number is written with
        /// these values.
        /// </summary>
        public bool UpdateByPkAccountno(long intRecno, string strComcode, string strAccountno, string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strKey1Accountno)
        {
            return UpdateBy(Columns, "accountno", intRecno, strComcode, strAccountno, strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strKey1Accountno);
        }

        /// <summary>
        /// Matches on company code alone, so these values reach every partner row of the company.
        /// </summary>
        public bool UpdateByPkComcode(long intRecno, string strComcode, string strAccountno, string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strKey1Comcode)
        {
            return UpdateBy(Columns, "comcode", intRecno, strComcode, strAccountno, strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strKey1Comcode);
        }

        /// <summary>
        /// There is no separate key parameter: intRecno is passed both as the recno value in
        /// Columns and as the key at the end. This update can therefore change every other column
        /// but never the recno it finds the row by.
        /// </summary>
        public bool UpdateByIx(long intRecno, string strComcode, string strAccountno, string strPncode, string strPnpayType, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strProductcode, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus)
        {
            return UpdateBy(Columns, "recno", intRecno, strComcode, strAccountno, strPncode, strPnpayType, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strProductcode, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, intRecno);
        }

        public bool DeleteByPk(string strComcode, string strAccountno, string strPncode)
        {
            // Removes one partner from one account of one company; the three values pair with the
            // key columns by position.
            return DeleteBy("comcode, accountno, pncode", strComcode, strAccountno, strPncode);
        }

        public bool DeleteByPkPncode(string strPncode)
        {
            // Removes the partner from every company and account that has it.
            return DeleteBy("pncode", strPncode);
        }

        public bool DeleteByPkAccountno(string strAccountno)
        {
            // Removes every partner row with that account number, across company codes.
            return DeleteBy("accountno", strAccountno);
        }

        public bool DeleteByPkComcode(string strComcode)
        {
            // Removes all partner rows of the company in one call.
            return DeleteBy("comcode", strComcode);
        }
    }
}

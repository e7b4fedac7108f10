/*
 * Wraps a dlPAYTXN data-layer object and forwards insert, count, select, update and delete calls
 * to the data-layer methods of the same names. Each method clears strError, makes the call, and
 * then copies the data layer's strError. That copy happens only when the call returns, because
 * exceptions are rethrown untouched. Insert takes 51 parameters and each update takes those same
 * 51 plus a trailing long key, all passed on in declaration order. Select results are also stored
 * in blDataTable. The constructor passes the shared connection settings from _blRootBase to
 * _dlRootBase before any call is made.
 */
using System;
using System.Data;
using IXREZO.Data;

namespace IXREZO.Business
{
    public class _blPAYTXN
    {
        /// <summary>
        /// Holds the error text the data layer left after the last completed call. It is set to
        /// empty at the start of every method, so after a throw it reads empty, not stale.
        /// </summary>
        public string strError;
        /// <summary>
        /// This field is shared by all selects on this instance. Each select points it at a new
        /// table first, so results from earlier calls keep their rows.
        /// </summary>
        DataTable blDataTable = new DataTable();
        /// <summary>
        /// The objPAYTXN field initializer runs before this body, so the data-layer object is built
        /// before SetConfig receives the _blRootBase values.
        /// </summary>
        public _blPAYTXN()
        {
            _dlRootBase.SetConfig(_blRootBase.Provider, _blRootBase.WinAuthen, _blRootBase.Server, _blRootBase.DataBase, _blRootBase.UserId, _blRootBase.Password, _blRootBase.Culture);
        }
        /// <summary>
        /// The finalizer body is empty and does no work.
        /// </summary>
        ~_blPAYTXN()
        {
        }
        //--------------------------
        private dlPAYTXN objPAYTXN = new dlPAYTXN();

        public long Insert(long intBatchno, string strProductcode, string strPncode, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, Boolean bolCrtpresent, Boolean bolInvpresent, Boolean bolWhtpresent, decimal decPayamount, int intWhttotal, decimal decWhttotalamount, int intInvtotal, decimal decInvtotalamount, string strCustref, string strCustremark, string strPaymenttypecode, string strServicestype, string strWhtrunno, string strWhtseqno, string strWhtsignatory, string strWhtpaytype, string strWhtremark, DateTime dtWhtdeductdate, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strPayType, Boolean bolSelectgen )
        {
            // The reset comes first so that a throw during the call leaves strError empty rather
            // than holding a previous message.
            strError = "";
            try
            {
                // Each of the 51 values goes to the data layer in the same order as declared, and
                // many neighbours share a type. For example, strPnaddress1 to strPnaddress3,
                // strAltwhtaddress1 to strAltwhtaddress3, or strZmakestatus and strZauthorizer are
                // all strings, so two swapped arguments at a call site still compile and land in
                // the wrong columns. The three DateTime parameters cannot be null, so a caller
                // must always supply a value for dtWhtdeductdate, dtZmakedate and dtZauthdate.
                long lonInsertResult = objPAYTXN.Insert( intBatchno, strProductcode, strPncode, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, bolCrtpresent, bolInvpresent, bolWhtpresent, decPayamount, intWhttotal, decWhttotalamount, intInvtotal, decInvtotalamount, strCustref, strCustremark, strPaymenttypecode, strServicestype, strWhtrunno, strWhtseqno, strWhtsignatory, strWhtpaytype, strWhtremark, dtWhtdeductdate, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strPayType, bolSelectgen ); strError = objPAYTXN.strError;
                // The long from the data layer is returned unchanged; this class attaches no
                // meaning to it.
                return lonInsertResult;
            }
            catch { throw; }
        }
        //--------------------------
        public int SelectCount()
        {
            strError = "";
            try
            {
                // The count is fetched from the data layer on every call and never cached.
                int intCount = objPAYTXN.SelectCount(); strError = objPAYTXN.strError;
                return intCount;
            }
            catch { throw; }
        }
        //--------------------------
        public DataTable SelectAll(Boolean bolEmpty, String strSelect, String strSearch, String strType, String strWhere, String strNarrowWide, String strSortField, String strOrder)
        {
            // All eight arguments pass through unchanged. How bolEmpty and the string filters
            // affect the query is decided by objPAYTXN.SelectAll.
            strError = "";
            // The new table is set outside the try block, so the field drops the old result even
            // if the query fails; that result keeps its rows.
            blDataTable = new DataTable(); try {
                blDataTable = objPAYTXN.SelectAll(bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public DataTable SelectAll()
        {
            strError = "";
            blDataTable = new DataTable(); try {
                // The empty table from the line before is replaced by whatever the data layer
                // returns; it is never the result.
                blDataTable = objPAYTXN.SelectAll(); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public DataTable SelectByPk(long intTxnno)
        {
            strError = "";
            blDataTable = new DataTable(); try {
                // The key goes through unchanged. For example, SelectByPk(7) calls
                // objPAYTXN.SelectByPk(7) and returns that table, which also becomes blDataTable.
                blDataTable = objPAYTXN.SelectByPk(intTxnno); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public DataTable SelectByPkTxnno(long intTxnno)
        {
            strError = "";
            blDataTable = new DataTable(); try {
                // This follows the same pattern as SelectByPk but calls SelectByPkTxnno. Any
                // difference in the rows returned comes from the data layer.
                blDataTable = objPAYTXN.SelectByPkTxnno(intTxnno); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public DataTable SelectByIx(long intTxnno)
        {
            strError = "";
            blDataTable = new DataTable(); try {
                // The value passes unchanged to SelectByIx. This class does not check how many
                // rows come back.
                blDataTable = objPAYTXN.SelectByIx(intTxnno); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public DataTable SelectByIxTxnno(long intTxnno)
        {
            strError = "";
            blDataTable = new DataTable(); try {
                // This forwards to SelectByIxTxnno with the same strError handling as the other
                // selects.
                blDataTable = objPAYTXN.SelectByIxTxnno(intTxnno); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public Boolean UpdateByPk(long intBatchno, string strProductcode, string strPncode, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, Boolean bolCrtpresent, Boolean bolInvpresent, Boolean bolWhtpresent, decimal decPayamount, int intWhttotal, decimal decWhttotalamount, int intInvtotal, decimal decInvtotalamount, string strCustref, string strCustremark, string strPaymenttypecode, string strServicestype, string strWhtrunno, string strWhtseqno, string strWhtsignatory, string strWhtpaytype, string strWhtremark, DateTime dtWhtdeductdate, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strPayType, Boolean bolSelectgen, long intKey1Txnno )
        {
            // The first 51 parameters match Insert in name, type and order, and intKey1Txnno comes
            // last. intBatchno and intKey1Txnno are both long, so mixing them up at a call site
            // compiles without warning.
            strError = "";
            try
            {
                // The boolean from the data layer is returned unchanged, and strError is copied
                // only after the call returns.
                bool blnResult = objPAYTXN.UpdateByPk( intBatchno, strProductcode, strPncode, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, bolCrtpresent, bolInvpresent, bolWhtpresent, decPayamount, intWhttotal, decWhttotalamount, intInvtotal, decInvtotalamount, strCustref, strCustremark, strPaymenttypecode, strServicestype, strWhtrunno, strWhtseqno, strWhtsignatory, strWhtpaytype, strWhtremark, dtWhtdeductdate, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strPayType, bolSelectgen, intKey1Txnno ); strError = objPAYTXN.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean UpdateByPkTxnno(long intBatchno, string strProductcode, string strPncode, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, Boolean bolCrtpresent, Boolean bolInvpresent, Boolean bolWhtpresent, decimal decPayamount, int intWhttotal, decimal decWhttotalamount, int intInvtotal, decimal decInvtotalamount, string strCustref, string strCustremark, string strPaymenttypecode, string strServicestype, string strWhtrunno, string strWhtseqno, string strWhtsignatory, string strWhtpaytype, string strWhtremark, DateTime dtWhtdeductdate, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strPayType, Boolean bolSelectgen, long intKey1Txnno )
        {
            strError = "";
            try
            {
                // This has the same argument order as UpdateByPk; only the data-layer method
                // called differs.
                bool blnResult = objPAYTXN.UpdateByPkTxnno( intBatchno, strProductcode, strPncode, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, bolCrtpresent, bolInvpresent, bolWhtpresent, decPayamount, intWhttotal, decWhttotalamount, intInvtotal, decInvtotalamount, strCustref, strCustremark, strPaymenttypecode, strServicestype, strWhtrunno, strWhtseqno, strWhtsignatory, strWhtpaytype, strWhtremark, dtWhtdeductdate, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strPayType, bolSelectgen, intKey1Txnno ); strError = objPAYTXN.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean UpdateByIx(long intBatchno, string strProductcode, string strPncode, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, Boolean bolCrtpresent, Boolean bolInvpresent, Boolean bolWhtpresent, decimal decPayamount, int intWhttotal, decimal decWhttotalamount, int intInvtotal, decimal decInvtotalamount, string strCustref, string strCustremark, string strPaymenttypecode, string strServicestype, string strWhtrunno, string strWhtseqno, string strWhtsignatory, string strWhtpaytype, string strWhtremark, DateTime dtWhtdeductdate, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strPayType, Boolean bolSelectgen, long intKey1Txnno )
        {
            strError = "";
            try
            {
                // This forwards to UpdateByIx. This class does not check the key intKey1Txnno.
                bool blnResult = objPAYTXN.UpdateByIx( intBatchno, strProductcode, strPncode, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, bolCrtpresent, bolInvpresent, bolWhtpresent, decPayamount, intWhttotal, decWhttotalamount, intInvtotal, decInvtotalamount, strCustref, strCustremark, strPaymenttypecode, strServicestype, strWhtrunno, strWhtseqno, strWhtsignatory, strWhtpaytype, strWhtremark, dtWhtdeductdate, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strPayType, bolSelectgen, intKey1Txnno ); strError = objPAYTXN.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean UpdateByIxTxnno(long intBatchno, string strProductcode, string strPncode, string strPntax, string strPntaxType, string strPnnameTh, string strPnnameEn, string strPnaddress1, string strPnaddress2, string strPnaddress3, string strAltwhtname, string strAltwhtaddress1, string strAltwhtaddress2, string strAltwhtaddress3, string strPnemail, string strPnfax, string strPnmobile, string strPnadvice, string strPnbank, string strPnacc, string strPncharge, string strPnlocation, string strPndelivery, string strPnexchangedocs, Boolean bolCrtpresent, Boolean bolInvpresent, Boolean bolWhtpresent, decimal decPayamount, int intWhttotal, decimal decWhttotalamount, int intInvtotal, decimal decInvtotalamount, string strCustref, string strCustremark, string strPaymenttypecode, string strServicestype, string strWhtrunno, string strWhtseqno, string strWhtsignatory, string strWhtpaytype, string strWhtremark, DateTime dtWhtdeductdate, string strRemark, string strZmaker, DateTime dtZmakedate, string strZmakestatus, string strZauthorizer, DateTime dtZauthdate, string strZauthstatus, string strPayType, Boolean bolSelectgen, long intKey1Txnno )
        {
            strError = "";
            try
            {
                // This forwards to UpdateByIxTxnno with all 52 values in declaration order.
                bool blnResult = objPAYTXN.UpdateByIxTxnno( intBatchno, strProductcode, strPncode, strPntax, strPntaxType, strPnnameTh, strPnnameEn, strPnaddress1, strPnaddress2, strPnaddress3, strAltwhtname, strAltwhtaddress1, strAltwhtaddress2, strAltwhtaddress3, strPnemail, strPnfax, strPnmobile, strPnadvice, strPnbank, strPnacc, strPncharge, strPnlocation, strPndelivery, strPnexchangedocs, bolCrtpresent, bolInvpresent, bolWhtpresent, decPayamount, intWhttotal, decWhttotalamount, intInvtotal, decInvtotalamount, strCustref, strCustremark, strPaymenttypecode, strServicestype, strWhtrunno, strWhtseqno, strWhtsignatory, strWhtpaytype, strWhtremark, dtWhtdeductdate, strRemark, strZmaker, dtZmakedate, strZmakestatus, strZauthorizer, dtZauthdate, strZauthstatus, strPayType, bolSelectgen, intKey1Txnno ); strError = objPAYTXN.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean DeleteByPk(long intTxnno)
        {
            strError = "";
            try
            {
                // The data layer's boolean is returned as is. This class does not tie a false
                // result to a non-empty strError.
                bool blnResult = objPAYTXN.DeleteByPk(intTxnno); strError = objPAYTXN.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean DeleteByPkTxnno(long intTxnno)
        {
            strError = "";
            try
            {
                // This follows the same pass-through as DeleteByPk, but calls DeleteByPkTxnno.
                bool blnResult = objPAYTXN.DeleteByPkTxnno(intTxnno); strError = objPAYTXN.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean DeleteByIx(long intTxnno)
        {
            strError = "";
            try
            {
                // intTxnno goes unchanged to the data layer's DeleteByIx.
                bool blnResult = objPAYTXN.DeleteByIx(intTxnno); strError = objPAYTXN.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean DeleteByIxTxnno(long intTxnno)
        {
            strError = "";
            try
            {
                // This forwards to DeleteByIxTxnno; an exception propagates and leaves strError
                // empty.
                bool blnResult = objPAYTXN.DeleteByIxTxnno(intTxnno); strError = objPAYTXN.strError;
                return blnResult;
            }
            catch { throw; }
        }

    }

}

/*
 * Wraps a dlPAYINV data-layer object and forwards each insert, count, select, update and delete
 * call to the data-layer method of the same name, with every argument in the same order. Each
 * method first clears strError, then makes the call, then copies the data layer's strError into
 * its own. Callers therefore read strError after a call returns. Exceptions are rethrown
 * unchanged, and in that case strError stays empty because the copy never runs. Select methods
 * also keep the returned table in blDataTable. The constructor passes the shared connection
 * settings from _blRootBase to _dlRootBase.
 */
using System;
using System.Data;
using IXREZO.Data;

namespace IXREZO.Business
{
    public class _blPAYINV
    {
        /// <summary>
        /// Holds the error text copied from the data layer after the most recent call on this
        /// instance. Every public method resets it to empty first, so text from an earlier call
        /// never carries into a later one.
        /// </summary>
        public string strError;
        /// <summary>
        /// This field is set by every select on this instance. It points at a new table before
        /// each query, so a table returned by an earlier call keeps its rows.
        /// </summary>
        DataTable blDataTable = new DataTable();
        /// <summary>
        /// Field initializers run before this body, so objPAYINV already exists when SetConfig is
        /// called. SetConfig receives the static Provider, WinAuthen, Server, DataBase, UserId,
        /// Password and Culture values of _blRootBase in that order.
        /// </summary>
        public _blPAYINV()
        {
            _dlRootBase.SetConfig(_blRootBase.Provider, _blRootBase.WinAuthen, _blRootBase.Server, _blRootBase.DataBase, _blRootBase.UserId, _blRootBase.Password, _blRootBase.Culture);
        }
        /// <summary>
        /// The finalizer body is empty and does no work.
        /// </summary>
        ~_blPAYINV()
        {
        }
        //--------------------------
        private dlPAYINV objPAYINV = new dlPAYINV();

        public long Insert(long intTxnno, string strInvoiceno, decimal decInvamount, DateTime dtInvdate, string strInvdesc, string strPono, decimal decVatamount, decimal decWhtamount, string strPrintlanguage )
        {
            // Because the reset comes before the call, a throw from the data layer leaves strError
            // empty rather than holding an older message.
            strError = "";
            try
            {
                // The long from the data layer is returned unchanged; this class neither checks
                // nor interprets it.
                long lonInsertResult = objPAYINV.Insert( intTxnno, strInvoiceno, decInvamount, dtInvdate, strInvdesc, strPono, decVatamount, decWhtamount, strPrintlanguage ); strError = objPAYINV.strError;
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
                // The count comes straight from the data layer on every call; nothing is cached
                // here.
                int intCount = objPAYINV.SelectCount(); strError = objPAYINV.strError;
                return intCount;
            }
            catch { throw; }
        }
        //--------------------------
        public DataTable SelectAll(Boolean bolEmpty, String strSelect, String strSearch, String strType, String strWhere, String strNarrowWide, String strSortField, String strOrder)
        {
            // All eight arguments reach objPAYINV.SelectAll untouched. How bolEmpty and the string
            // filters shape the result is decided there, not in this class.
            strError = "";
            // The new table is set before the try block. The field therefore drops the previous
            // result even when the query that follows throws; that result keeps its rows.
            blDataTable = new DataTable(); try {
                blDataTable = objPAYINV.SelectAll(bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder); strError = objPAYINV.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public DataTable SelectAll()
        {
            strError = "";
            blDataTable = new DataTable(); try {
                // This replaces the reference with the table the data layer returns. The new empty
                // instance is not used for the result.
                blDataTable = objPAYINV.SelectAll(); strError = objPAYINV.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public DataTable SelectByPk(long intInvno)
        {
            strError = "";
            blDataTable = new DataTable(); try {
                // The key is forwarded as is. For example, SelectByPk(42) calls
                // objPAYINV.SelectByPk(42), and the table it returns becomes blDataTable as well
                // as the return value.
                blDataTable = objPAYINV.SelectByPk(intInvno); strError = objPAYINV.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public DataTable SelectByPkInvno(long intInvno)
        {
            strError = "";
            blDataTable = new DataTable(); try {
                // This is the same pass-through as SelectByPk, but it calls the data layer's
                // SelectByPkInvno. Any difference between the two lies in the data layer.
                blDataTable = objPAYINV.SelectByPkInvno(intInvno); strError = objPAYINV.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public DataTable SelectByIx(long intInvno)
        {
            strError = "";
            blDataTable = new DataTable(); try {
                // The value is forwarded unchanged to the data layer's SelectByIx. This class
                // itself does not check whether more than one row comes back.
                blDataTable = objPAYINV.SelectByIx(intInvno); strError = objPAYINV.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public DataTable SelectByIxInvno(long intInvno)
        {
            strError = "";
            blDataTable = new DataTable(); try {
                // The value goes to the data layer's SelectByIxInvno, with the same strError
                // handling as the other selects.
                blDataTable = objPAYINV.SelectByIxInvno(intInvno); strError = objPAYINV.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public Boolean UpdateByPk(long intTxnno, string strInvoiceno, decimal decInvamount, DateTime dtInvdate, string strInvdesc, string strPono, decimal decVatamount, decimal decWhtamount, string strPrintlanguage, long intKey1Invno )
        {
            strError = "";
            try
            {
                // The nine column values come first and the key intKey1Invno last. intTxnno and
                // intKey1Invno are both long, so swapping them at a call site compiles and would
                // go unnoticed.
                bool blnResult = objPAYINV.UpdateByPk( intTxnno, strInvoiceno, decInvamount, dtInvdate, strInvdesc, strPono, decVatamount, decWhtamount, strPrintlanguage, intKey1Invno ); strError = objPAYINV.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean UpdateByPkInvno(long intTxnno, string strInvoiceno, decimal decInvamount, DateTime dtInvdate, string strInvdesc, string strPono, decimal decVatamount, decimal decWhtamount, string strPrintlanguage, long intKey1Invno )
        {
            strError = "";
            try
            {
                // The arguments keep the same order as in UpdateByPk; only the data-layer method
                // called differs.
                bool blnResult = objPAYINV.UpdateByPkInvno( intTxnno, strInvoiceno, decInvamount, dtInvdate, strInvdesc, strPono, decVatamount, decWhtamount, strPrintlanguage, intKey1Invno ); strError = objPAYINV.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean UpdateByIx(long intTxnno, string strInvoiceno, decimal decInvamount, DateTime dtInvdate, string strInvdesc, string strPono, decimal decVatamount, decimal decWhtamount, string strPrintlanguage, long intKey1Invno )
        {
            strError = "";
            try
            {
                // The boolean comes straight from the data layer's UpdateByIx.
                bool blnResult = objPAYINV.UpdateByIx( intTxnno, strInvoiceno, decInvamount, dtInvdate, strInvdesc, strPono, decVatamount, decWhtamount, strPrintlanguage, intKey1Invno ); strError = objPAYINV.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean UpdateByIxInvno(long intTxnno, string strInvoiceno, decimal decInvamount, DateTime dtInvdate, string strInvdesc, string strPono, decimal decVatamount, decimal decWhtamount, string strPrintlanguage, long intKey1Invno )
        {
            strError = "";
            try
            {
                // This forwards to UpdateByIxInvno, with intKey1Invno still in last place.
                bool blnResult = objPAYINV.UpdateByIxInvno( intTxnno, strInvoiceno, decInvamount, dtInvdate, strInvdesc, strPono, decVatamount, decWhtamount, strPrintlanguage, intKey1Invno ); strError = objPAYINV.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean DeleteByPk(long intInvno)
        {
            strError = "";
            try
            {
                // The data layer's boolean is returned as is, and strError is copied afterwards.
                // This class does not link a false result to a non-empty strError.
                bool blnResult = objPAYINV.DeleteByPk(intInvno); strError = objPAYINV.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean DeleteByPkInvno(long intInvno)
        {
            strError = "";
            try
            {
                // This is the same pattern as DeleteByPk, but it calls the data layer's
                // DeleteByPkInvno.
                bool blnResult = objPAYINV.DeleteByPkInvno(intInvno); strError = objPAYINV.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean DeleteByIx(long intInvno)
        {
            strError = "";
            try
            {
                // The invoice number passes unchanged to the data layer's DeleteByIx.
                bool blnResult = objPAYINV.DeleteByIx(intInvno); strError = objPAYINV.strError;
                return blnResult;
            }
            catch { throw; }
        }
        //--------------------------
        public Boolean DeleteByIxInvno(long intInvno)
        {
            strError = "";
            try
            {
                // This forwards to DeleteByIxInvno; any exception propagates and leaves strError
                // empty.
                bool blnResult = objPAYINV.DeleteByIxInvno(intInvno); strError = objPAYINV.strError;
                return blnResult;
            }
            catch { throw; }
        }

    }

}

/*
 * Adds rights-based and date-range queries and two balance lookups on top of the payment-tracking
 * wrapper. Each follows the base pattern of clearing strError, calling the data layer and copying
 * its message back. The class keeps its own private dlPaymentTracking and result table, separate
 * from the base class's private ones. Inherited methods therefore use one data object and the
 * methods added here use another, while both write the shared public strError. The base
 * constructor runs first and already calls SetConfig, so this constructor calls it a second time
 * with the same settings.
 */
using System;
using System.Data;
using IXREZO.Data;
namespace IXREZO.Business
{
    //================================================
    //================================================
    public class blPaymentTracking : _blPaymentTracking
    {
        //================================================
        private dlPaymentTracking objPaymentTracking = new dlPaymentTracking();
        /// <summary>
        /// Separate from the base class's private table field. Only the methods declared here write
        /// it.
        /// </summary>
        private DataTable blDataTable = new DataTable();
        //================================================
        public blPaymentTracking()
        {
            //================================================
            //======================== Config Data Access ===========================
            _dlRootBase.SetConfig(_blRootBase.Provider,
                                 _blRootBase.WinAuthen,
                                 _blRootBase.Server,
                                 _blRootBase.DataBase,
                                 _blRootBase.UserId,
                                 _blRootBase.Password,
                                 _blRootBase.Culture);

        }
        ~blPaymentTracking()
        {
        }
        //================================================
        public DataTable SelectAllRight(long intComNo,
                long intUserNo,
                string strComCode,
                string strDebitAccount,
                bool bolEmpty
                , string strSelect
                , string strSearch
                , string strType
                , string strWhere
                , string strNarrowWide
                , string strSortField
                , string strOrder)
        {
            // Only this class's own field is replaced here. A table returned by an earlier select
            // is left as it is.
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // Four leading arguments come before the eight filter and sort arguments of the
                // base SelectAll, in the same order. All twelve go through by position, and the
                // two longs can be swapped without a compile error.
                blDataTable = objPaymentTracking.SelectAllRight(intComNo, intUserNo, strComCode, strDebitAccount, bolEmpty
                                    , strSelect
                                    , strSearch
                                    , strType
                                    , strWhere
                                    , strNarrowWide
                                    , strSortField
                                    , strOrder);
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByValueDate(long intComNo,
            long intUserNo,
            string strComCode,
            string strDebitAccount,
            DateTime dtValueDateFrom,
            DateTime dtValueDateTo)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // Both DateTime bounds are passed as given, with no check here on their order.
                blDataTable = objPaymentTracking.SelectByValueDate(intComNo, intUserNo, strComCode, strDebitAccount, dtValueDateFrom, dtValueDateTo);
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByStatusDate(long intComNo,
            long intUserNo,
            string strComCode,
            string strDebitAccount,
            DateTime dtValueDateFrom,
            DateTime dtValueDateTo)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // Same six arguments in the same order as SelectByValueDate; only the data method
                // called differs.
                blDataTable = objPaymentTracking.SelectByStatusDate(intComNo, intUserNo, strComCode, strDebitAccount, dtValueDateFrom, dtValueDateTo);
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByPk(string strComcode, string strDebitaccount, string strCustomerref, DateTime dtValuedate)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // This four-argument SelectByPk sits beside the base class's five-argument form,
                // which also takes strLaststatus. The argument count selects which runs, and with
                // it which data object serves the call.
                blDataTable = objPaymentTracking.SelectByPk(strComcode, strDebitaccount, strCustomerref, dtValuedate);
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectBy1stEndBalPk(string strComcode, string strDebitaccount)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // Takes strComcode and strDebitaccount, in that order, both strings, so swapping
                // them compiles.
                blDataTable = objPaymentTracking.SelectBy1stEndBalPk(strComcode, strDebitaccount);
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByLastEndBalPk(string strComcode, string strDebitaccount)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // Same two strings in the same order as SelectBy1stEndBalPk, sent to the data
                // method of matching name.
                blDataTable = objPaymentTracking.SelectByLastEndBalPk(strComcode, strDebitaccount);
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
    }
}

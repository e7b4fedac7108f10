/*
 * Adds joined selects and a combined update for account rows on top of _blCOMACCOUNT. It declares
 * its own private dlCOMACCOUNT object and blDataTable, apart from the base class's private ones:
 * the methods here use these, while inherited methods such as Insert use the base's, and both sets
 * write the shared strError. Construction runs this class's field initializers, then the base's,
 * then the base constructor's SetConfig call, then this constructor's second SetConfig call with
 * the same _blRootBase values.
 */
using System;
using System.Data;
using IXREZO.Data;

namespace IXREZO.Business
{
    public class blCOMACCOUNT : _blCOMACCOUNT
    {
        #region Defind variable
        /// <summary>
        /// Separate from the base class's private objCOMACCOUNT; only the methods declared in this
        /// class use it.
        /// </summary>
        private dlCOMACCOUNT objCOMACCOUNT = new dlCOMACCOUNT();
        /// <summary>
        /// Holds results of this class's selects only; inherited SelectAll and SelectByPk store
        /// theirs in the base class's field.
        /// </summary>
        private DataTable blDataTable = new DataTable();
        #endregion
        #region Contructor
        public blCOMACCOUNT()
            : base()
        {
            // Runs after the base constructor has already made the same call with the same values.
            _dlCOMACCOUNT.SetConfig(_blRootBase.Provider, _blRootBase.WinAuthen, _blRootBase.Server, _blRootBase.DataBase, _blRootBase.UserId, _blRootBase.Password, _blRootBase.Culture);
        }
        ~blCOMACCOUNT() { }
        #endregion
        /// <summary>
        /// Forwards the bank code, branch code and account number to the data layer's
        /// SelectByPkJoinCompany and returns its table as is.
        /// </summary>
        public DataTable SelectByPkJoinCompany(string strBankcode, string strBranchcode, string strAccountno)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNT.SelectByPkJoinCompany(strBankcode, strBranchcode, strAccountno);
                strError = objCOMACCOUNT.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Overload that passes the account number alone; any difference in the rows returned comes
        /// from the data layer.
        /// </summary>
        public DataTable SelectByPkJoinCompany(string strAccountno)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNT.SelectByPkJoinCompany(strAccountno);
                strError = objCOMACCOUNT.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        public DataTable SelectByPkJoinCOMcode(string strAccountno)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNT.SelectByPkJoinCOMcode(strAccountno);
                strError = objCOMACCOUNT.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }

        public DataTable SelectJoinAll(bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNT.SelectJoinAll(bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
                strError = objCOMACCOUNT.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same as the eight-argument SelectJoinAll with intComno passed first; the company number
        /// isn't merged into strWhere here.
        /// </summary>
        public DataTable SelectJoinAll(long intComno,bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNT.SelectJoinAll(intComno,bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
                strError = objCOMACCOUNT.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Forwards twenty-one arguments in order: the sixteen new column values, intKey1Recno,
        /// then lngComNo and the three Old values. intComno and lngComNo are distinct parameters,
        /// so callers supply both even when they hold the same number.
        /// </summary>
        public bool TransUpdateByIxRecno(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate, long intKey1Recno,long lngComNo,string OldAccountNo,string OldChqcodesamearea,string OldChqcodeothersarea)
        {
            strError = "";
            try
            {
                bool result = objCOMACCOUNT.TransUpdateByIxRecno(intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate,intKey1Recno, lngComNo, OldAccountNo, OldChqcodesamearea, OldChqcodeothersarea);
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                // The bare throw passes on the data layer's exception unchanged, and strError
                // stays empty.
                throw;
            }
        }
    }
}

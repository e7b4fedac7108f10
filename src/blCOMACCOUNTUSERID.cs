/*
 * Adds account-user selects and a table-driven insert to _blCOMACCOUNTUSERID, each forwarding to
 * this class's own private dlCOMACCOUNTUSERID object rather than the base class's. Results go into
 * this class's own blDataTable, and error text into the strError inherited from the base. The
 * constructor repeats the base constructor's SetConfig call with the same _blRootBase values.
 */
using System.Data;
using IXREZO.Data;

namespace IXREZO.Business
{
    public class blCOMACCOUNTUSERID : _blCOMACCOUNTUSERID
    {
        #region Defind variable
        /// <summary>
        /// Created before the base class's data-layer object, since C# runs a derived class's field
        /// initializers before the base ones.
        /// </summary>
        private dlCOMACCOUNTUSERID objCOMACCOUNTUSERID = new dlCOMACCOUNTUSERID();
        private DataTable blDataTable = new DataTable();
        #endregion
        #region Contructor
        public blCOMACCOUNTUSERID()
            : base()
        {
            // Second SetConfig call per construction; the base constructor has already made the
            // first with identical arguments.
            _dlCOMACCOUNTUSERID.SetConfig(_blRootBase.Provider, _blRootBase.WinAuthen, _blRootBase.Server, _blRootBase.DataBase, _blRootBase.UserId, _blRootBase.Password, _blRootBase.Culture);
        }
        ~blCOMACCOUNTUSERID() { }
        #endregion
        /// <summary>
        /// Passes intRecNo to the data layer's _Left query; SelectByPkComAccUser_Right takes the
        /// same argument, and what separates their results is set in the data layer.
        /// </summary>
        public DataTable SelectByPkComAccUser_Left(long intRecNo) { 
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNTUSERID.SelectByPkComAccUser_Left(intRecNo);
                strError = objCOMACCOUNTUSERID.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        public DataTable SelectByPkComAccUser_Right(long intRecNo)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNTUSERID.SelectByPkComAccUser_Right(intRecNo);
                strError = objCOMACCOUNTUSERID.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        public DataTable SelectByPkComAccUser_AccNo(long intComNo, long intUserNo)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNTUSERID.SelectByPkComAccUser_AccNo(intComNo,intUserNo);
                strError = objCOMACCOUNTUSERID.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Overload that adds strAccNo to intComNo and intUserNo; all three go to the data layer
        /// unchanged.
        /// </summary>
        public DataTable SelectByPkComAccUser_AccNo(long intComNo, long intUserNo, string strAccNo)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNTUSERID.SelectByPkComAccUser_AccNo(intComNo, intUserNo, strAccNo);
                strError = objCOMACCOUNTUSERID.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// dtItemRight is a reference, so the data layer works on the caller's own table object and
        /// any change it makes there is seen by the caller. The bool result comes back unchanged.
        /// </summary>
        public bool TransInsertPkComAccUser(long intComAccNo, DataTable dtItemRight)
        {
            strError = "";
            try
            {
                bool result = objCOMACCOUNTUSERID.TransInsertPkComAccUser(intComAccNo, dtItemRight);
                strError = objCOMACCOUNTUSERID.strError;
                return result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The result goes into this class's blDataTable; a later Select from this class leaves
        /// it as it is.
        /// </summary>
        public DataTable SelectAllRight(long intComNo, long intUserNo)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNTUSERID.SelectAllRight(intComNo, intUserNo);
                strError = objCOMACCOUNTUSERID.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
    }
}

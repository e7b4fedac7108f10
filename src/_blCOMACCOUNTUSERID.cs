/*
 * Forwards insert, count, select, update and delete requests for records described by intRecno,
 * intComaccno and intUserno to one dlCOMACCOUNTUSERID object, passing arguments and results
 * through unchanged. Every method clears strError, calls the data layer, then copies its strError;
 * an exception is rethrown as is and leaves strError empty. Table results are also kept in
 * blDataTable. The constructor hands _blRootBase's connection settings to
 * _dlCOMACCOUNTUSERID.SetConfig.
 */
using System.Data;
using IXREZO.Data;
namespace IXREZO.Business
{
    public class _blCOMACCOUNTUSERID
    {
        #region Defind variable
            /// <summary>
            /// Text from the latest call on this instance only; empty both after a return with no
            /// data-layer text and after an exception.
            /// </summary>
            public string strError;
            /// <summary>
            /// Built by its initializer before the constructor body runs, and reused by every
            /// method of this instance.
            /// </summary>
            private dlCOMACCOUNTUSERID objCOMACCOUNTUSERID = new dlCOMACCOUNTUSERID();
            /// <summary>
            /// Shared by all Select methods on this instance. Every Select points it at a new
            /// table, so the table returned by the one before it keeps its rows.
            /// </summary>
            private DataTable blDataTable = new DataTable();
        #endregion
		#region Contructor
		public _blCOMACCOUNTUSERID()
		{
			// Reads _blRootBase's settings at construction time; later changes there reach
			// SetConfig only through a new instance.
			_dlCOMACCOUNTUSERID.SetConfig(_blRootBase.Provider, _blRootBase.WinAuthen, _blRootBase.Server, _blRootBase.DataBase, _blRootBase.UserId, _blRootBase.Password, _blRootBase.Culture);
		}
		~ _blCOMACCOUNTUSERID() {}
		#endregion
        /// <summary>
        /// Unlike _blCOMACCOUNT.Insert, this one returns int, and the caller supplies intRecno
        /// itself alongside intComaccno and intUserno.
        /// </summary>
        public int  Insert(long intRecno, long intComaccno, long intUserno)
        { 
            strError = "";
            try
            {
                int result = objCOMACCOUNTUSERID.Insert(intRecno, intComaccno, intUserno);
                strError = objCOMACCOUNTUSERID.strError;
                return result;
            }
            catch
            {
                // The bare throw keeps the original exception and stack trace; strError stays at
                // the empty value set above.
                throw;
            } 
        }

        public int  SelectCount()
        { 
            strError = "";
            try
            {
                int result = objCOMACCOUNTUSERID.SelectCount();
                strError = objCOMACCOUNTUSERID.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        public DataTable  SelectAll(bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
        { 
            strError = "";
            // Left on this empty table if the call below throws.
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNTUSERID.SelectAll(bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
                strError = objCOMACCOUNTUSERID.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            } 
        }

        public DataTable  SelectAll()
        { 
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNTUSERID.SelectAll();
                strError = objCOMACCOUNTUSERID.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Selects by intComaccno and intUserno together, forwarded as given.
        /// </summary>
        public DataTable  SelectByPk(long intComaccno, long intUserno)
        { 
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNTUSERID.SelectByPk(intComaccno, intUserno);
                strError = objCOMACCOUNTUSERID.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Filters on the user number alone; the number of rows returned depends on the data layer.
        /// </summary>
        public DataTable  SelectByPkUserno(long intUserno)
        { 
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNTUSERID.SelectByPkUserno(intUserno);
                strError = objCOMACCOUNTUSERID.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            } 
        }

        public DataTable  SelectByPkComaccno(long intComaccno)
        { 
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNTUSERID.SelectByPkComaccno(intComaccno);
                strError = objCOMACCOUNTUSERID.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// New values for all three columns come first; intKey1Comaccno and intKey2Userno, passed
        /// separately after them, are the key values given to the data layer, so the new and key
        /// values may differ.
        /// </summary>
        public bool  UpdateByPk(long intRecno, long intComaccno, long intUserno, long intKey1Comaccno, long intKey2Userno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNTUSERID.UpdateByPk(intRecno, intComaccno, intUserno, intKey1Comaccno, intKey2Userno);
                strError = objCOMACCOUNTUSERID.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Like UpdateByPk but with intKey1Userno as the only key argument.
        /// </summary>
        public bool  UpdateByPkUserno(long intRecno, long intComaccno, long intUserno, long intKey1Userno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNTUSERID.UpdateByPkUserno(intRecno, intComaccno, intUserno, intKey1Userno);
                strError = objCOMACCOUNTUSERID.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Like UpdateByPk but with intKey1Comaccno as the only key argument.
        /// </summary>
        public bool  UpdateByPkComaccno(long intRecno, long intComaccno, long intUserno, long intKey1Comaccno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNTUSERID.UpdateByPkComaccno(intRecno, intComaccno, intUserno, intKey1Comaccno);
                strError = objCOMACCOUNTUSERID.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Unlike the UpdateByPk variants, there is no separate key argument: only the three column
        /// values reach the data layer, which decides which rows change.
        /// </summary>
        public bool  UpdateByIx(long intRecno, long intComaccno, long intUserno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNTUSERID.UpdateByIx(intRecno, intComaccno, intUserno);
                strError = objCOMACCOUNTUSERID.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Forwards both numbers and returns the data layer's bool unchanged.
        /// </summary>
        public bool  DeleteByPk(long intComaccno, long intUserno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNTUSERID.DeleteByPk(intComaccno, intUserno);
                strError = objCOMACCOUNTUSERID.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Passes only the user number; the number of rows removed is decided by the data layer.
        /// </summary>
        public bool  DeleteByPkUserno(long intUserno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNTUSERID.DeleteByPkUserno(intUserno);
                strError = objCOMACCOUNTUSERID.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        public bool  DeleteByPkComaccno(long intComaccno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNTUSERID.DeleteByPkComaccno(intComaccno);
                strError = objCOMACCOUNTUSERID.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }
	}
}

/*
 * Wraps one dlCOMACCOUNT data-layer object and forwards every insert, count, select, update and
 * delete request to it, passing arguments in order and returning the data layer's result as is.
 * Each method first clears strError, makes the call, then copies the data layer's strError, so
 * after a normal return the field holds the text from that one call. Table-returning methods also
 * store their result in blDataTable before returning it. Exceptions pass straight through a bare
 * rethrow, which skips the strError copy. The constructor pushes _blRootBase's connection settings
 * into _dlCOMACCOUNT.SetConfig, and the field initializers create the data-layer object before
 * that call runs.
 */
using System;
using System.Data;
using IXREZO.Data;
namespace IXREZO.Business
{
    public class _blCOMACCOUNT
    {
        #region Defind variable
            /// <summary>
            /// Holds the error text of the latest call on this instance only. An empty value after
            /// a method returns doesn't prove success on its own, because a thrown exception also
            /// leaves it empty, so check both.
            /// </summary>
            public string strError;
            /// <summary>
            /// C# runs this initializer before the constructor body, so the object exists before
            /// SetConfig is called below. It lives as long as this instance and is reused by every
            /// method, each of which reads its strError right after using it.
            /// </summary>
            private dlCOMACCOUNT objCOMACCOUNT = new dlCOMACCOUNT();
            /// <summary>
            /// Shared by all Select methods on this instance. Each of them points it at a new table
            /// and then replaces it with the data layer's table, so a table returned earlier keeps
            /// its rows after a later Select on the same instance.
            /// </summary>
            private DataTable blDataTable = new DataTable();
        #endregion
		#region Contructor
		/// <summary>
		/// _blRootBase's settings are read here, once per construction; a value changed on
		/// _blRootBase later reaches SetConfig only when another instance is built.
		/// </summary>
		public _blCOMACCOUNT()
		{
			_dlCOMACCOUNT.SetConfig(_blRootBase.Provider, _blRootBase.WinAuthen, _blRootBase.Server, _blRootBase.DataBase, _blRootBase.UserId, _blRootBase.Password, _blRootBase.Culture);
		}
		~ _blCOMACCOUNT() {}
		#endregion
        /// <summary>
        /// Forwards all sixteen column values, including the dtZauthdate date, in order and
        /// unchecked, and returns the long that the data layer's Insert produces; the meaning of
        /// that number is set there, not here.
        /// </summary>
        public long  Insert(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate)
        { 
            // Cleared first so that text left by an earlier call on this instance can't be read as
            // belonging to this one.
            strError = "";
            try
            {
                long result = objCOMACCOUNT.Insert(intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate);
                // Copied right after the call returns, before any other use of objCOMACCOUNT could
                // replace the data layer's text.
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the data layer's exception; the strError copy above is skipped and
                // the field stays empty.
                throw;
            } 
        }

        /// <summary>
        /// Returns the data layer's int unchanged and, unlike the table-returning methods, leaves
        /// blDataTable as it was.
        /// </summary>
        public int  SelectCount()
        { 
            strError = "";
            try
            {
                int result = objCOMACCOUNT.SelectCount();
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// All eight filter and sort arguments go to the data layer in the same order, unchanged;
        /// how strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField and strOrder
        /// are combined, and what bolEmpty switches, is decided there.
        /// </summary>
        public DataTable  SelectAll(bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
        { 
            strError = "";
            // A new table takes the field's place before the new one is fetched. Any caller still
            // holding the table returned by the previous Select keeps its rows.
            blDataTable = new DataTable();
            try
            {
                // From here on the field points to the table the data layer returns, not to the
                // new one made above.
                blDataTable = objCOMACCOUNT.SelectAll(bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
                strError = objCOMACCOUNT.strError;
                // The caller gets the very object the field holds, so edits to its rows are also
                // seen through blDataTable until the next Select on this instance replaces the
                // field.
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
            // If the call below throws, the field is left on this new empty table rather than on
            // the previous result.
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNT.SelectAll();
                strError = objCOMACCOUNT.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Selects by intComno and strAccountno together; both are forwarded as given, with no
        /// check here for a null or empty account number.
        /// </summary>
        public DataTable  SelectByPk(long intComno, string strAccountno)
        { 
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNT.SelectByPk(intComno, strAccountno);
                strError = objCOMACCOUNT.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Filters on the account number alone; whether one row or several come back is up to the
        /// data layer's query, so callers shouldn't assume a single row.
        /// </summary>
        public DataTable  SelectByPkAccountno(string strAccountno)
        { 
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNT.SelectByPkAccountno(strAccountno);
                strError = objCOMACCOUNT.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Filters on the company number alone; as with SelectByPkAccountno, the row count depends
        /// on the data layer.
        /// </summary>
        public DataTable  SelectByPkComno(long intComno)
        { 
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNT.SelectByPkComno(intComno);
                strError = objCOMACCOUNT.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Takes the same intRecno as SelectByIxRecno but calls the data layer's SelectByIx; any
        /// difference between the two results comes from the data layer, since this layer treats
        /// them alike.
        /// </summary>
        public DataTable  SelectByIx(long intRecno)
        { 
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNT.SelectByIx(intRecno);
                strError = objCOMACCOUNT.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            } 
        }

        public DataTable  SelectByIxRecno(long intRecno)
        { 
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objCOMACCOUNT.SelectByIxRecno(intRecno);
                strError = objCOMACCOUNT.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// The new values come first and the key values intKey1Comno and strKey2Accountno are
        /// passed separately at the end, so the new intComno and strAccountno may differ from them.
        /// Returns the data layer's bool unchanged.
        /// </summary>
        public bool  UpdateByPk(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate, long intKey1Comno, string strKey2Accountno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNT.UpdateByPk(intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate, intKey1Comno, strKey2Accountno);
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Like UpdateByPk but passes strKey1Accountno as the only key argument; intComno is still
        /// sent as a new value.
        /// </summary>
        public bool  UpdateByPkAccountno(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate, string strKey1Accountno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNT.UpdateByPkAccountno(intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate, strKey1Accountno);
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Like UpdateByPk but passes intKey1Comno as the only key argument; strAccountno is still
        /// sent as a new value.
        /// </summary>
        public bool  UpdateByPkComno(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate, long intKey1Comno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNT.UpdateByPkComno(intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate, intKey1Comno);
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Same parameters as UpdateByIxRecno, with the record number intKey1Recno last, but calls
        /// the data layer's UpdateByIx; this layer adds no difference between them.
        /// </summary>
        public bool  UpdateByIx(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate, long intKey1Recno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNT.UpdateByIx(intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate, intKey1Recno);
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        public bool  UpdateByIxRecno(long intComno, string strAccountno, string strBankcode, string strAccountname, string strBranchcode, string strCustomerref, bool bolSplittxn, bool bolCrtpresent, bool bolInvpresent, bool bolWhtpresent, string strTrfcodescbaccout, string strTrfcodeothersbank, string strAccclearinghouse, string strChqcodesamearea, string strChqcodeothersarea, DateTime dtZauthdate, long intKey1Recno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNT.UpdateByIxRecno(intComno, strAccountno, strBankcode, strAccountname, strBranchcode, strCustomerref, bolSplittxn, bolCrtpresent, bolInvpresent, bolWhtpresent, strTrfcodescbaccout, strTrfcodeothersbank, strAccclearinghouse, strChqcodesamearea, strChqcodeothersarea, dtZauthdate, intKey1Recno);
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Passes the company number and account number together and returns the data layer's bool
        /// unchanged; nothing here asks for confirmation first.
        /// </summary>
        public bool  DeleteByPk(long intComno, string strAccountno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNT.DeleteByPk(intComno, strAccountno);
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Passes only the account number; how many rows this affects is up to the data layer.
        /// </summary>
        public bool  DeleteByPkAccountno(string strAccountno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNT.DeleteByPkAccountno(strAccountno);
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        public bool  DeleteByPkComno(long intComno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNT.DeleteByPkComno(intComno);
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        /// <summary>
        /// Takes the same intRecno as DeleteByIxRecno but calls the data layer's DeleteByIx.
        /// </summary>
        public bool  DeleteByIx(long intRecno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNT.DeleteByIx(intRecno);
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }

        public bool  DeleteByIxRecno(long intRecno)
        { 
            strError = "";
            try
            {
                bool result = objCOMACCOUNT.DeleteByIxRecno(intRecno);
                strError = objCOMACCOUNT.strError;
                return result;
            }
            catch
            {
                throw;
            } 
        }
	}
}

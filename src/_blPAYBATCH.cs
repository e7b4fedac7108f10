/*
 * Forwards each batch operation to one dlPAYBATCH object that lives as long as this instance, and
 * passes its result straight back to the caller. Every method follows the same sequence. It clears
 * the public strError, makes the data call, then copies the data object's strError. After a call
 * that returns normally, strError therefore holds only what that call reported. If the data layer
 * throws, the exception is rethrown unchanged and strError stays empty for that call. The
 * constructor sends the settings held in _blRootBase to _dlRootBase.SetConfig. It does so after
 * the field initializers have already created the dlPAYBATCH object, but before any method here
 * can call into it.
 */
using System;
using System.Data;
using IXREZO.Data;
//================================================
// Class Name : _blPAYBATCH
//================================================
namespace IXREZO.Business
{
    //================================================
    public class _blPAYBATCH
    {
        //================================================
        public string strError;
        //================================================
        private dlPAYBATCH objPAYBATCH = new dlPAYBATCH();
        /// <summary>
        /// Holds the table from the most recent select on this instance. Each select overwrites it
        /// twice: first with an empty table, then with the data layer's result. No method reads its
        /// earlier value, so one select on an instance does not feed into the next through this
        /// field.
        /// </summary>
        private DataTable blDataTable = new DataTable();
        //================================================
        public _blPAYBATCH()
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
        ~_blPAYBATCH()
        {
        }
        //================================================
        //================================================
        public long Insert(string strComcode
                        , string strDebitaccountno
                        , string strFeeaccountno
                        , string strCustref
                        , DateTime dtFiledatetime
                        , string strBatchref
                        , DateTime dtValuedate
                        , string strPromptpaycycle
                        , bool bolAcclevel
                        , bool bolSelectgen)
        {

            // Reset before the data call, so that a message left by an earlier call on this
            // instance cannot be read as this insert's outcome.
            strError = "";
            try
            {
                long intResult;
                // The ten values are passed by position, in the order dlPAYBATCH.Insert declares
                // them. Six are strings, so swapping two of them still compiles but sends each
                // value to the wrong parameter. The same holds for the two DateTime values and the
                // two bools.
                intResult = objPAYBATCH.Insert(strComcode
                                                , strDebitaccountno
                                                , strFeeaccountno
                                                , strCustref
                                                , dtFiledatetime
                                                , strBatchref
                                                , dtValuedate
                                                , strPromptpaycycle
                                                , bolAcclevel
                                                , bolSelectgen);
                // Copied only after the call returns. It then describes this insert even when the
                // returned number looks normal, so a caller needs to check both.
                strError = objPAYBATCH.strError;
                // The long is returned exactly as dlPAYBATCH.Insert produced it; this class does
                // not inspect or adjust it.
                return intResult;
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact. The
                // strError copy above is skipped, so a caller that catches this exception finds
                // strError empty rather than holding a data-layer message.
                throw;
            }
        }
        //================================================
        public int SelectCount()
        {
            // Cleared first, as in every method, so the value left after the call belongs to this
            // count alone.
            strError = "";
            try
            {
                int intResult;
                // The int count is returned as dlPAYBATCH.SelectCount gives it; this class applies
                // no range check or default.
                intResult = objPAYBATCH.SelectCount();
                strError = objPAYBATCH.strError;
                return intResult;
            }
            catch
            {
                // The exception reaches the caller unchanged, and strError stays at the empty
                // value set above.
                throw;
            }
        }
        //================================================
        public DataTable SelectAll(bool bolEmpty
                                    , string strSelect
                                    , string strSearch
                                    , string strType
                                    , string strWhere
                                    , string strNarrowWide
                                    , string strSortField
                                    , string strOrder)
        {
            // Points the field at a new table before it is reassigned. A caller still holding the
            // table returned by the previous select on this instance keeps its rows.
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // All eight filter and sort arguments go through untouched and by position. This
                // class neither checks nor builds any of them, so their meaning and any checking
                // are left to dlPAYBATCH.SelectAll.
                blDataTable = objPAYBATCH.SelectAll(bolEmpty
                                    , strSelect
                                    , strSearch
                                    , strType
                                    , strWhere
                                    , strNarrowWide
                                    , strSortField
                                    , strOrder);
                strError = objPAYBATCH.strError;
                // Returns the same reference just stored in the field. The caller and this
                // instance share that one table until the next select points the field elsewhere.
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectAll()
        {
            // The parameterless overload follows the same steps with no filter. C# picks between
            // the two SelectAll methods by argument count.
            blDataTable = new DataTable();
            strError = "";
            try
            {
                blDataTable = objPAYBATCH.SelectAll();
                strError = objPAYBATCH.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByPk(long intBatchno)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // SelectByPk, SelectByPkBatchno, SelectByIx and SelectByIxBatchno each pass the
                // same single long to the data method of the same name. Nothing here tells them
                // apart, so any difference in the rows returned comes from dlPAYBATCH.
                blDataTable = objPAYBATCH.SelectByPk(intBatchno);
                strError = objPAYBATCH.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByPkBatchno(long intBatchno)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // Identical steps to SelectByPk; only the data method named in this call differs.
                blDataTable = objPAYBATCH.SelectByPkBatchno(intBatchno);
                strError = objPAYBATCH.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByIx(long intBatchno)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // Same single long, forwarded to the index-named lookup in the data layer.
                blDataTable = objPAYBATCH.SelectByIx(intBatchno);
                strError = objPAYBATCH.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByIxBatchno(long intBatchno)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // Last of the four single-key lookups. Its result replaces the field just as the
                // others' results do.
                blDataTable = objPAYBATCH.SelectByIxBatchno(intBatchno);
                strError = objPAYBATCH.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool UpdateByPk(string strComcode
                            , string strDebitaccountno
                            , string strFeeaccountno
                            , string strCustref
                            , DateTime dtFiledatetime
                            , string strBatchref
                            , DateTime dtValuedate
                            , string strPromptpaycycle
                            , bool bolAcclevel
                            , bool bolSelectgen
                            , long intKey1Batchno)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Takes the same ten values as Insert, in the same order, followed by
                // intKey1Batchno. The long is the only argument of its type, so putting it
                // anywhere else fails to compile, while the strings among the ten can still be
                // swapped silently.
                bolResult = objPAYBATCH.UpdateByPk(strComcode
                                                        , strDebitaccountno
                                                        , strFeeaccountno
                                                        , strCustref
                                                        , dtFiledatetime
                                                        , strBatchref
                                                        , dtValuedate
                                                        , strPromptpaycycle
                                                        , bolAcclevel
                                                        , bolSelectgen
                                                        , intKey1Batchno);
                strError = objPAYBATCH.strError;
                // The bool is passed back unchanged from the data layer. strError is copied
                // whether that bool is true or false.
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool UpdateByPkBatchno(string strComcode
                            , string strDebitaccountno
                            , string strFeeaccountno
                            , string strCustref
                            , DateTime dtFiledatetime
                            , string strBatchref
                            , DateTime dtValuedate
                            , string strPromptpaycycle
                            , bool bolAcclevel
                            , bool bolSelectgen
                            , long intKey1Batchno)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Same eleven arguments in the same order as UpdateByPk; only the data method
                // called differs.
                bolResult = objPAYBATCH.UpdateByPkBatchno(strComcode
                                                        , strDebitaccountno
                                                        , strFeeaccountno
                                                        , strCustref
                                                        , dtFiledatetime
                                                        , strBatchref
                                                        , dtValuedate
                                                        , strPromptpaycycle
                                                        , bolAcclevel
                                                        , bolSelectgen
                                                        , intKey1Batchno);
                strError = objPAYBATCH.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool UpdateByIx(string strComcode
                            , string strDebitaccountno
                            , string strFeeaccountno
                            , string strCustref
                            , DateTime dtFiledatetime
                            , string strBatchref
                            , DateTime dtValuedate
                            , string strPromptpaycycle
                            , bool bolAcclevel
                            , bool bolSelectgen
                            , long intKey1Batchno)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Same argument list again, forwarded to the data layer's UpdateByIx.
                bolResult = objPAYBATCH.UpdateByIx(strComcode
                                                        , strDebitaccountno
                                                        , strFeeaccountno
                                                        , strCustref
                                                        , dtFiledatetime
                                                        , strBatchref
                                                        , dtValuedate
                                                        , strPromptpaycycle
                                                        , bolAcclevel
                                                        , bolSelectgen
                                                        , intKey1Batchno);
                strError = objPAYBATCH.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool UpdateByIxBatchno(string strComcode
                            , string strDebitaccountno
                            , string strFeeaccountno
                            , string strCustref
                            , DateTime dtFiledatetime
                            , string strBatchref
                            , DateTime dtValuedate
                            , string strPromptpaycycle
                            , bool bolAcclevel
                            , bool bolSelectgen
                            , long intKey1Batchno)
        {
            strError = "";
            try
            {
                bool bolResult;
                // This eleven-argument form is the one the derived class overloads with a
                // two-argument UpdateByIxBatchno. C# chooses between the two by argument count.
                bolResult = objPAYBATCH.UpdateByIxBatchno(strComcode
                                                        , strDebitaccountno
                                                        , strFeeaccountno
                                                        , strCustref
                                                        , dtFiledatetime
                                                        , strBatchref
                                                        , dtValuedate
                                                        , strPromptpaycycle
                                                        , bolAcclevel
                                                        , bolSelectgen
                                                        , intKey1Batchno);
                strError = objPAYBATCH.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool DeleteByPk(long intBatchno)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Takes only the batch number and returns the data layer's bool unchanged, with
                // its strError copied afterwards.
                bolResult = objPAYBATCH.DeleteByPk(intBatchno);
                strError = objPAYBATCH.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool DeleteByPkBatchno(long intBatchno)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Same single long and same steps as DeleteByPk, sent to a differently named data
                // method.
                bolResult = objPAYBATCH.DeleteByPkBatchno(intBatchno);
                strError = objPAYBATCH.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool DeleteByIx(long intBatchno)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Index-named delete; the argument and the result handling match the other three
                // deletes.
                bolResult = objPAYBATCH.DeleteByIx(intBatchno);
                strError = objPAYBATCH.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool DeleteByIxBatchno(long intBatchno)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Last delete variant. The derived class adds TransDeleteByIxBatchno alongside it,
                // taking the same single long.
                bolResult = objPAYBATCH.DeleteByIxBatchno(intBatchno);
                strError = objPAYBATCH.strError;
                return bolResult;
            }
            catch
            {
                // Rethrown unchanged like every other method here, leaving strError empty.
                throw;
            }
        }
    }
}

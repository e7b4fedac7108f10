/*
 * Wraps dlUSERSETUP for the business layer in the same pattern as the USERID classes: each method
 * clears strError, forwards its arguments in order, copies back the data layer's strError and
 * returns the data layer's result. Lookups go by intUserno, by intRecno, or by both, and every
 * two-key form puts the record number first. blUSERSETUP adds no methods, so every call made on it
 * runs inherited code against _blUSERSETUP's private dlUSERSETUP. Constructors pass the
 * _blRootBase settings to _dlRootBase.SetConfig, and data-layer exceptions reach the caller
 * unchanged.
 */
using System;
using System.Data;
using IXREZO.Data;

namespace IXREZO.Business
{
    /// <summary>
    /// Each method is a pass-through, so behaviour on missing, duplicate or out-of-range numbers is
    /// decided by dlUSERSETUP.
    /// </summary>
    public class _blUSERSETUP
    {
        /// <summary>
        /// Emptied at the start of every method and refilled from the data layer after a normal
        /// return, so it reflects only the latest call on this object.
        /// </summary>
        public string strError;
        /// <summary>
        /// Shared by every Select method of this object. Each Select points it at a new table, so
        /// the table handed out by the previous Select keeps its rows.
        /// </summary>
        DataTable blDataTable = new DataTable();
        /// <summary>
        /// Private to this class, so the blUSERSETUP subclass cannot reach it; every method a
        /// caller can invoke on either class goes through this instance.
        /// </summary>
        dlUSERSETUP objUSERSETUP = new dlUSERSETUP();
        /// <summary>
        /// The _blRootBase values are read once, when the instance is built; the data-layer object
        /// above already exists by then, since field initializers run first.
        /// </summary>
        public _blUSERSETUP()
        {
            _dlRootBase.SetConfig(_blRootBase.Provider,
                 _blRootBase.WinAuthen,
                _blRootBase.Server,
                _blRootBase.DataBase,
                _blRootBase.UserId,
                _blRootBase.Password,
                _blRootBase.Culture);
        }
        ~_blUSERSETUP() { }

        /// <summary>
        /// Takes intUserno first, then the three strPrint strings, 22 bolMenu flags and
        /// dtZauthdate; blUSERID.TransInsertByIx takes the same trailing twenty-six values but no
        /// intUserno.
        /// </summary>
        public Int64 Insert(Int64 intUserno, string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate)
        {
            // Cleared first, so a thrown exception leaves strError empty rather than holding an
            // earlier message.
            strError = "";
            try
            {
                // Twenty-two bool flags in a row are matched only by position, so a misordered
                // list compiles and forwards each flag to the wrong parameter.
                Int64 output = objUSERSETUP.Insert(intUserno, strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate);
                strError = objUSERSETUP.strError;
                return output;
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace and skips the strError copy.
                throw;
            }
        }

        /// <summary>
        /// Returns the Int32 from dlUSERSETUP.SelectCount unchanged.
        /// </summary>
        public Int32 SelectCount()
        {
            strError = "";
            try
            {
                Int32 output = objUSERSETUP.SelectCount();
                strError = objUSERSETUP.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// bolEmpty and the seven strings go to the data layer as given; nothing is checked or
        /// changed here.
        /// </summary>
        public DataTable SelectAll(bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
        {
            strError = "";
            // Points the field at a new table, so the table the previous Select on this object
            // returned keeps its rows.
            blDataTable = new DataTable();
            try
            {
                // After this line the field refers to the data layer's table, until the next
                // Select points it at a new one.
                blDataTable = objUSERSETUP.SelectAll(bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
                strError = objUSERSETUP.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                // If the data layer throws, blDataTable stays on the empty table made before the
                // try.
                throw;
            }
        }

        public DataTable SelectAll()
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objUSERSETUP.SelectAll();
                strError = objUSERSETUP.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Takes the same single Int64 as SelectByPkUserno but calls dlUSERSETUP.SelectByPk, a
        /// separate method.
        /// </summary>
        public DataTable SelectByPk(Int64 intUserno)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objUSERSETUP.SelectByPk(intUserno);
                strError = objUSERSETUP.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable SelectByPkUserno(Int64 intUserno)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objUSERSETUP.SelectByPkUserno(intUserno);
                strError = objUSERSETUP.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// intRecno comes first and intUserno second, the same order DeleteByIx uses.
        /// </summary>
        public DataTable SelectByIx(Int64 intRecno, Int64 intUserno)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objUSERSETUP.SelectByIx(intRecno, intUserno);
                strError = objUSERSETUP.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable SelectByIxUserno(Int64 intUserno)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objUSERSETUP.SelectByIxUserno(intUserno);
                strError = objUSERSETUP.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The only Select here keyed on intRecno alone.
        /// </summary>
        public DataTable SelectByIxRecno(Int64 intRecno)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objUSERSETUP.SelectByIxRecno(intRecno);
                strError = objUSERSETUP.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Has no intUserno value parameter, only the trailing intKey1Userno, so it cannot supply a
        /// new intUserno; the UpdateByIx forms do take one.
        /// </summary>
        public Boolean UpdateByPk(string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate, Int64 intKey1Userno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERSETUP.UpdateByPk(strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate, intKey1Userno);
                strError = objUSERSETUP.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same parameter list as UpdateByPk, but forwarded to dlUSERSETUP.UpdateByPkUserno
        /// instead.
        /// </summary>
        public Boolean UpdateByPkUserno(string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate, Int64 intKey1Userno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERSETUP.UpdateByPkUserno(strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate, intKey1Userno);
                strError = objUSERSETUP.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The new intUserno comes first and the two keys come last, intKey1Recno then
        /// intKey2Userno; intUserno and intKey2Userno are both Int64, so swapping them compiles.
        /// </summary>
        public Boolean UpdateByIx(Int64 intUserno, string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate, Int64 intKey1Recno, Int64 intKey2Userno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERSETUP.UpdateByIx(intUserno, strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate, intKey1Recno, intKey2Userno);
                strError = objUSERSETUP.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Carries both intUserno and intKey1Userno: the first sits among the values and the second
        /// is forwarded last.
        /// </summary>
        public Boolean UpdateByIxUserno(Int64 intUserno, string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate, Int64 intKey1Userno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERSETUP.UpdateByIxUserno(intUserno, strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate, intKey1Userno);
                strError = objUSERSETUP.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes intUserno among the values and intKey1Recno last, forwarded in that order.
        /// </summary>
        public Boolean UpdateByIxRecno(Int64 intUserno, string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate, Int64 intKey1Recno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERSETUP.UpdateByIxRecno(intUserno, strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate, intKey1Recno);
                strError = objUSERSETUP.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Returns the data layer's Boolean unchanged; DeleteByPkUserno takes the same Int64 but
        /// calls a different dlUSERSETUP method.
        /// </summary>
        public Boolean DeleteByPk(Int64 intUserno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERSETUP.DeleteByPk(intUserno);
                strError = objUSERSETUP.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public Boolean DeleteByPkUserno(Int64 intUserno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERSETUP.DeleteByPkUserno(intUserno);
                strError = objUSERSETUP.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// intRecno first, then intUserno, matching SelectByIx.
        /// </summary>
        public Boolean DeleteByIx(Int64 intRecno, Int64 intUserno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERSETUP.DeleteByIx(intRecno, intUserno);
                strError = objUSERSETUP.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }


        public Boolean DeleteByIxUserno(Int64 intUserno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERSETUP.DeleteByIxUserno(intUserno);
                strError = objUSERSETUP.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Takes intRecno alone, matching SelectByIxRecno.
        /// </summary>
        public Boolean DeleteByIxRecno(Int64 intRecno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERSETUP.DeleteByIxRecno(intRecno);
                strError = objUSERSETUP.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Declares only fields and a constructor; all of its callable methods are inherited and run
    /// against _blUSERSETUP's private data-layer object and strError.
    /// </summary>
    public class blUSERSETUP : _blUSERSETUP
    {
        /// <summary>
        /// A second dlUSERSETUP, separate from the base class's; both are built by field
        /// initializers before either constructor body, and so before SetConfig runs.
        /// </summary>
        dlUSERSETUP objUSERSETUP = new dlUSERSETUP();
        DataTable blDataTable = new DataTable();

        /// <summary>
        /// Runs after the base constructor has already passed the same _blRootBase values to
        /// SetConfig, and passes them again as they stand now.
        /// </summary>
        public blUSERSETUP()
        {
            _dlRootBase.SetConfig(_blRootBase.Provider,
                _blRootBase.WinAuthen,
               _blRootBase.Server,
               _blRootBase.DataBase,
               _blRootBase.UserId,
               _blRootBase.Password,
               _blRootBase.Culture);
        }
        ~blUSERSETUP() { }
    }
}

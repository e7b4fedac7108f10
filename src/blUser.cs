/*
 * Wraps dlUSERID for the business layer: every method clears strError, forwards its arguments
 * unchanged and in order to a data-layer object, copies that object's strError back and returns
 * its result. strError is one public field that both classes share through inheritance, so after
 * any call it holds only that call's message. _blUSERID works through its own private dlUSERID.
 * blUSERID adds shorter overloads and combined calls that go through a second dlUSERID it
 * declares. Constructors push the _blRootBase settings into _dlRootBase.SetConfig, and data-layer
 * exceptions reach the caller unchanged.
 */
using System;
using System.Data;
using IXREZO.Data;

namespace IXREZO.Business
{
    /// <summary>
    /// Each method is a pass-through, so what happens on empty, null or duplicate input is decided
    /// entirely by dlUSERID.
    /// </summary>
    public class _blUSERID
    {
        /// <summary>
        /// Set to an empty string at the start of every method and replaced by the data layer's
        /// strError after a normal return, so it must be read right after the call it belongs to.
        /// </summary>
        public string strError;
        /// <summary>
        /// This field is set by every Select method of this object. Each Select points it at a new
        /// table before asking the data layer for a new one.
        /// </summary>
        DataTable blDataTable = new DataTable();
        /// <summary>
        /// Private, so blUSERID cannot reach it and declares its own; only the methods written in
        /// this class use this instance. Its initializer runs before the constructor body, so it
        /// exists before SetConfig is called.
        /// </summary>
        dlUSERID objUSERID = new dlUSERID();
        /// <summary>
        /// Reads _blRootBase when the instance is built, so later changes to those settings reach
        /// SetConfig only when another instance is constructed.
        /// </summary>
        public _blUSERID()
        {
            _dlRootBase.SetConfig(_blRootBase.Provider,
                 _blRootBase.WinAuthen,
                _blRootBase.Server,
                _blRootBase.DataBase,
                _blRootBase.UserId,
                _blRootBase.Password,
                _blRootBase.Culture);
        }
        ~_blUSERID() { }

        /// <summary>
        /// The Int64 from dlUSERID.Insert is returned as is, whatever the data layer wrote into
        /// strError, so a caller has to check strError as well as the value.
        /// </summary>
        public Int64 Insert(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, DateTime dtLastsignon, DateTime dtLastchgpwd, string strDescription, string strDomain, string strSessionterminal, string strSessionid, DateTime dtZauthdate)
        {
            // Cleared before the call so that, if the data layer throws, strError is empty instead
            // of holding an earlier call's message.
            strError = "";
            try
            {
                // The four adjacent bool arguments are matched only by position, so swapping two
                // of them here compiles and forwards the wrong flag.
                Int64 output = objUSERID.Insert(strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, dtLastsignon, dtLastchgpwd, strDescription, strDomain, strSessionterminal, strSessionid, dtZauthdate);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace; nothing is written to strError on
                // this path.
                throw;
            }
        }

        /// <summary>
        /// Returns the Int32 from dlUSERID.SelectCount unchanged.
        /// </summary>
        public Int32 SelectCount()
        {
            strError = "";
            try
            {
                Int32 output = objUSERID.SelectCount();
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// bolEmpty and all seven strings reach the data layer exactly as given; no checks or
        /// changes are made here.
        /// </summary>
        public DataTable SelectAll(bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
        {
            strError = "";
            // If a caller still holds the table returned by an earlier Select on this object, that
            // table keeps its rows: the field is pointed at a new table here.
            blDataTable = new DataTable();
            try
            {
                // The field now points to whatever table the data layer returns, and the next
                // Select points it at a new table again.
                blDataTable = objUSERID.SelectAll(bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
                strError = objUSERID.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                // When the data layer throws, blDataTable is left on the empty table made just
                // above.
                throw;
            }
        }

        /// <summary>
        /// How this argument-free overload filters and orders its result is decided by
        /// dlUSERID.SelectAll().
        /// </summary>
        public DataTable SelectAll()
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objUSERID.SelectAll();
                strError = objUSERID.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Takes the same single string as SelectByPkLogonname but calls dlUSERID.SelectByPk, a
        /// separate data-layer method.
        /// </summary>
        public DataTable SelectByPk(string strLogonname)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objUSERID.SelectByPk(strLogonname);
                strError = objUSERID.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable SelectByPkLogonname(string strLogonname)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objUSERID.SelectByPkLogonname(strLogonname);
                strError = objUSERID.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// intUserno comes first and strDomain second, the same order DeleteByIx uses, and
        /// dlUSERID.SelectByIx receives them in that order.
        /// </summary>
        public DataTable SelectByIx(Int64 intUserno, string strDomain)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objUSERID.SelectByIx(intUserno, strDomain);
                strError = objUSERID.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable SelectByIxDomain(string strDomain)
        {
            strError = "";
            blDataTable = new DataTable();
            try
            {
                blDataTable = objUSERID.SelectByIxDomain(strDomain);
                strError = objUSERID.strError;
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
                blDataTable = objUSERID.SelectByIxUserno(intUserno);
                strError = objUSERID.strError;
                return blDataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the UpdateByIx forms it takes no strDomain; strKey1Logonname is a second
        /// logon-name string, separate from strLogonname, and is forwarded last.
        /// </summary>
        public Boolean UpdateByPk(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, DateTime dtLastsignon, DateTime dtLastchgpwd, string strDescription, string strSessionterminal, string strSessionid, DateTime dtZauthdate, string strKey1Logonname)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.UpdateByPk(strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, dtLastsignon, dtLastchgpwd, strDescription, strSessionterminal, strSessionid, dtZauthdate, strKey1Logonname);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same sixteen-parameter list as UpdateByPk, but forwarded to dlUSERID.UpdateByPkLogonname
        /// instead.
        /// </summary>
        public Boolean UpdateByPkLogonname(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, DateTime dtLastsignon, DateTime dtLastchgpwd, string strDescription, string strSessionterminal, string strSessionid, DateTime dtZauthdate, string strKey1Logonname)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.UpdateByPkLogonname(strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, dtLastsignon, dtLastchgpwd, strDescription, strSessionterminal, strSessionid, dtZauthdate, strKey1Logonname);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Eighteen arguments; the last two, intKey1Userno then strKey2Domain, follow the order
        /// SelectByIx uses.
        /// </summary>
        public Boolean UpdateByIx(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, DateTime dtLastsignon, DateTime dtLastchgpwd, string strDescription, string strDomain, string strSessionterminal, string strSessionid, DateTime dtZauthdate, Int64 intKey1Userno, string strKey2Domain)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.UpdateByIx(strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, dtLastsignon, dtLastchgpwd, strDescription, strDomain, strSessionterminal, strSessionid, dtZauthdate, intKey1Userno, strKey2Domain);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// strDomain travels with the other values, while strKey1Domain is a separate argument
        /// passed last.
        /// </summary>
        public Boolean UpdateByIxDomain(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, DateTime dtLastsignon, DateTime dtLastchgpwd, string strDescription, string strDomain, string strSessionterminal, string strSessionid, DateTime dtZauthdate, string strKey1Domain)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.UpdateByIxDomain(strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, dtLastsignon, dtLastchgpwd, strDescription, strDomain, strSessionterminal, strSessionid, dtZauthdate, strKey1Domain);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// blUSERID declares a thirteen-argument overload of this name; on a blUSERID instance, a
        /// seventeen-argument call still binds here.
        /// </summary>
        public Boolean UpdateByIxUserno(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, DateTime dtLastsignon, DateTime dtLastchgpwd, string strDescription, string strDomain, string strSessionterminal, string strSessionid, DateTime dtZauthdate, Int64 intKey1Userno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.UpdateByIxUserno(strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, dtLastsignon, dtLastchgpwd, strDescription, strDomain, strSessionterminal, strSessionid, dtZauthdate, intKey1Userno);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Returns the data layer's Boolean unchanged; DeleteByPkLogonname below takes the same
        /// string but calls a different dlUSERID method.
        /// </summary>
        public Boolean DeleteByPk(string strLogonname)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.DeleteByPk(strLogonname);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public Boolean DeleteByPkLogonname(string strLogonname)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.DeleteByPkLogonname(strLogonname);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Same argument order as SelectByIx: intUserno, then strDomain.
        /// </summary>
        public Boolean DeleteByIx(Int64 intUserno, string strDomain)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.DeleteByIx(intUserno, strDomain);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }


        public Boolean DeleteByIxDomain(string strDomain)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.DeleteByIxDomain(strDomain);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Takes only intUserno; TransDeleteByIx in blUSERID takes the same single value but calls
        /// a different dlUSERID method.
        /// </summary>
        public Boolean DeleteByIxUserno(Int64 intUserno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.DeleteByIxUserno(intUserno);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Inherits strError and every _blUSERID method, but the methods written here forward to the
    /// objUSERID declared in this class, not to the base class's private one.
    /// </summary>
    public class blUSERID : _blUSERID
    {
        /// <summary>
        /// A second dlUSERID, separate from the base class's; field initializers run before either
        /// constructor body, so both exist before SetConfig is first called.
        /// </summary>
        dlUSERID objUSERID = new dlUSERID();
        DataTable blDataTable = new DataTable();

        /// <summary>
        /// Runs after the base constructor, which has already passed the same _blRootBase values to
        /// SetConfig; this body passes them again as they stand at that moment.
        /// </summary>
        public blUSERID()
        {
            _dlRootBase.SetConfig(_blRootBase.Provider,
                _blRootBase.WinAuthen,
               _blRootBase.Server,
               _blRootBase.DataBase,
               _blRootBase.UserId,
               _blRootBase.Password,
               _blRootBase.Culture);
        }
        ~blUSERID() { }

        //--Insert data
        public Int64 Insert(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, string strDescription, string strDomain, DateTime dtZauthdate)
        {
            // This eleven-argument overload leaves out intCountmissing, dtLastsignon,
            // dtLastchgpwd, strSessionterminal and strSessionid; what is stored for them is up to
            // dlUSERID's matching Insert.
            strError = "";
            try
            {
                Int64 output = objUSERID.Insert(strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, strDescription, strDomain, dtZauthdate);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Drops dtLastsignon, dtLastchgpwd, strSessionterminal and strSessionid from the base
        /// overload's list but keeps intCountmissing, and goes through this class's own dlUSERID.
        /// </summary>
        public Boolean UpdateByIxUserno(string strLogonname, string strFirstname, string strLastname, string strPwd,
            bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, string strDescription, string strDomain,
            DateTime dtZauthdate, Int64 intKey1Userno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.UpdateByIxUserno(strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable,
                    bolLock, bolBusy, intCountmissing, strDescription, strDomain, dtZauthdate, intKey1Userno);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes only bolBusy, intCountmissing, dtLastsignon, strSessionterminal, strSessionid and
        /// strKey1Logonname, rather than the full value list UpdateByPk takes.
        /// </summary>
        public Boolean UpdateLogIn_LogOut(bool bolBusy, int intCountmissing, DateTime dtLastsignon, string strSessionterminal,
            string strSessionid, string strKey1Logonname)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.UpdateLogIn_LogOut(bolBusy, intCountmissing, dtLastsignon, strSessionterminal, strSessionid,
                    strKey1Logonname);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Forwards bolLock and strKey1Logonname in that order.
        /// </summary>
        public Boolean UpdateLockUser(bool bolLock, string strKey1Logonname)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.UpdateLockUser(bolLock, strKey1Logonname);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The only update method in these classes that returns an Int32 rather than a Boolean; the
        /// number comes from dlUSERID.UpdateLoginFail without change.
        /// </summary>
        public Int32 UpdateLoginFail(string strKey1Logonname)
        {
            strError = "";
            try
            {
                Int32 output = objUSERID.UpdateLoginFail(strKey1Logonname);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// strPwd is forwarded exactly as received; this method does not alter it.
        /// </summary>
        public Boolean UpdateChangePWD(string strPwd, string strKey1Logonname)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.UpdateChangePWD(strPwd, strKey1Logonname);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Forwards bolForce and strKey1Logonname in that order.
        /// </summary>
        public Boolean UpdateForceChangePWD(Boolean bolForce, string strKey1Logonname)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.UpdateForceChangePWD(bolForce, strKey1Logonname);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes the first ten values of the eleven-argument Insert, plus the three strPrint
        /// strings and 22 bolMenu flags that _blUSERSETUP.Insert takes (without intUserno), and
        /// dtZauthdate. It passes all thirty-six to one dlUSERID call and returns a Boolean, not an
        /// Int64.
        /// </summary>
        public Boolean TransInsertByIx(string strLogonname, string strFirstname, string strLastname, string strPwd,
            bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, string strDescription, string strDomain,
            string strPrintReport, string strPrintCheque, string strPrintSlip,
            bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06,
            bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13,
            bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20,
            bool bolMenu21, bool bolMenu22, DateTime dtZauthdate)
        {
            strError = "";
            try
            {
                // The bolMenu flags must stay in order from bolMenu01 to bolMenu22; all are bool,
                // so a misordered list still compiles.
                Boolean output = objUSERID.TransInsertByIx(strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable,
                    bolLock, bolBusy, strDescription, strDomain, strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02,
                    bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, 
                    bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20,
                    bolMenu21, bolMenu22, dtZauthdate);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Compared with TransInsertByIx, it adds intCountmissing and a trailing intKey1Userno but
        /// has no strPrint strings, so those three values cannot be supplied through this call.
        /// </summary>
        public Boolean TransUpdateByIx(string strLogonname, string strFirstname, string strLastname, string strPwd,
            bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, string strDescription, string strDomain,
            bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06,
            bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13,
            bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20,
            bool bolMenu21, bool bolMenu22, DateTime dtZauthdate, Int64 intKey1Userno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.TransUpdateByIx(strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable,
                    bolLock, bolBusy, intCountmissing, strDescription, strDomain, bolMenu01, bolMenu02, bolMenu03, bolMenu04,
                    bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13,
                    bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22,
                    dtZauthdate, intKey1Userno);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Needs only intUserno, while DeleteByPk works from a logon-name string.
        /// </summary>
        public Boolean TransDeleteByIx(Int64 intUserno)
        {
            strError = "";
            try
            {
                Boolean output = objUSERID.TransDeleteByIx(intUserno);
                strError = objUSERID.strError;
                return output;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}

/*
 * Reads and writes the userid table through inherited helpers, finding users by logon name, by
 * user number and domain, by domain, or by user number. Full-width writes use Columns. The short
 * insert and update use ShortColumns and ShortUpdateColumns, which leave out the sign-on dates and
 * session fields. Narrow updates cover sign-on state, locking, failed attempts and password
 * changes. The Trans* methods give several statements to ExecuteTrans, so a user and its usersetup
 * row change together. The delete also clears the user's comaccountuserid rows.
 */
using System;
using System.Data;

namespace IXREZO.Data
{
    /// <summary>
    /// Users (table USERID): the plain families by logon name, by number and domain, by domain and
    /// by number, the sign-on state, and a user with its settings (USERSETUP) as one unit.
    /// </summary>
    public class dlUSERID : _dlRootBase
    {
        /// <summary>
        /// The 16 columns of a full insert or update, in the order their values are passed. userno
        /// is not listed; Insert names it separately to InsertIdentity.
        /// </summary>
        const string Columns = "logonname, firstname, lastname, pwd, force, disable, lock, busy, countmissing, lastsignon, lastchgpwd, description, domain, sessionterminal, sessionid, zauthdate";
        /// <summary>
        /// The short insert: COUNTMISSING is given as 0 and the sign-on dates and session fields
        /// stay NULL.
        /// </summary>
        const string ShortColumns = "logonname, firstname, lastname, pwd, force, disable, lock, busy, description, domain, zauthdate, countmissing";
        /// <summary>
        /// The short update leaves the sign-on dates and session fields as they are.
        /// </summary>
        const string ShortUpdateColumns = "logonname, firstname, lastname, pwd, force, disable, lock, busy, countmissing, description, domain, zauthdate";

        /// <summary>
        /// Passes the table name that the inherited helpers work on.
        /// </summary>
        public dlUSERID()
            : base("userid")
        {
        }

        /// <summary>
        /// Full insert with all 16 values in Columns order. "userno" is handed to InsertIdentity as
        /// its own argument, and the long returned is that call's result.
        /// </summary>
        public long Insert(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, DateTime dtLastsignon, DateTime dtLastchgpwd, string strDescription, string strDomain, string strSessionterminal, string strSessionid, DateTime dtZauthdate)
        {
            return InsertIdentity(Columns, "userno", strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, dtLastsignon, dtLastchgpwd, strDescription, strDomain, strSessionterminal, strSessionid, dtZauthdate);
        }

        /// <summary>
        /// Runs the same query as SelectByPkLogonname; both filter on logonname.
        /// </summary>
        public DataTable SelectByPk(string strLogonname)
        {
            return SelectBy("logonname", strLogonname);
        }

        public DataTable SelectByPkLogonname(string strLogonname)
        {
            return SelectBy("logonname", strLogonname);
        }

        /// <summary>
        /// Both the user number and the domain must match, so a number looked up under another
        /// domain yields no rows.
        /// </summary>
        public DataTable SelectByIx(Int64 intUserno, string strDomain)
        {
            return SelectBy("userno, domain", intUserno, strDomain);
        }

        /// <summary>
        /// Filtering on domain alone returns every user of that domain.
        /// </summary>
        public DataTable SelectByIxDomain(string strDomain)
        {
            return SelectBy("domain", strDomain);
        }

        public DataTable SelectByIxUserno(Int64 intUserno)
        {
            return SelectBy("userno", intUserno);
        }

        /// <summary>
        /// Writes 15 columns. domain is missing from both the column list and the parameters, so an
        /// update by logon name never changes a user's domain. strKey1Logonname holds the old name,
        /// so strLogonname can rename the user.
        /// </summary>
        public bool UpdateByPk(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, DateTime dtLastsignon, DateTime dtLastchgpwd, string strDescription, string strSessionterminal, string strSessionid, DateTime dtZauthdate, string strKey1Logonname)
        {
            return UpdateBy("logonname, firstname, lastname, pwd, force, disable, lock, busy, countmissing, lastsignon, lastchgpwd, description, sessionterminal, sessionid, zauthdate", "logonname", strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, dtLastsignon, dtLastchgpwd, strDescription, strSessionterminal, strSessionid, dtZauthdate, strKey1Logonname);
        }

        /// <summary>
        /// Same column list, key and values as UpdateByPk.
        /// </summary>
        public bool UpdateByPkLogonname(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, DateTime dtLastsignon, DateTime dtLastchgpwd, string strDescription, string strSessionterminal, string strSessionid, DateTime dtZauthdate, string strKey1Logonname)
        {
            return UpdateBy("logonname, firstname, lastname, pwd, force, disable, lock, busy, countmissing, lastsignon, lastchgpwd, description, sessionterminal, sessionid, zauthdate", "logonname", strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, dtLastsignon, dtLastchgpwd, strDescription, strSessionterminal, strSessionid, dtZauthdate, strKey1Logonname);
        }

        /// <summary>
        /// Writes all 16 columns, domain included, to the row found by the old number and domain
        /// given last. This variant can therefore move a user to another domain.
        /// </summary>
        public bool UpdateByIx(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, DateTime dtLastsignon, DateTime dtLastchgpwd, string strDescription, string strDomain, string strSessionterminal, string strSessionid, DateTime dtZauthdate, Int64 intKey1Userno, string strKey2Domain)
        {
            return UpdateBy(Columns, "userno, domain", strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, dtLastsignon, dtLastchgpwd, strDescription, strDomain, strSessionterminal, strSessionid, dtZauthdate, intKey1Userno, strKey2Domain);
        }

        /// <summary>
        /// Keyed on domain alone, so every user of that domain receives the same 16 values, logon
        /// name and password included.
        /// </summary>
        public bool UpdateByIxDomain(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, DateTime dtLastsignon, DateTime dtLastchgpwd, string strDescription, string strDomain, string strSessionterminal, string strSessionid, DateTime dtZauthdate, string strKey1Domain)
        {
            return UpdateBy(Columns, "domain", strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, dtLastsignon, dtLastchgpwd, strDescription, strDomain, strSessionterminal, strSessionid, dtZauthdate, strKey1Domain);
        }

        /// <summary>
        /// Full update of one user by number, including the sign-on dates and session fields. The
        /// shorter overload further down leaves those as they are.
        /// </summary>
        public bool UpdateByIxUserno(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, DateTime dtLastsignon, DateTime dtLastchgpwd, string strDescription, string strDomain, string strSessionterminal, string strSessionid, DateTime dtZauthdate, Int64 intKey1Userno)
        {
            return UpdateBy(Columns, "userno", strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, dtLastsignon, dtLastchgpwd, strDescription, strDomain, strSessionterminal, strSessionid, dtZauthdate, intKey1Userno);
        }

        public bool DeleteByPk(string strLogonname)
        {
            return DeleteBy("logonname", strLogonname);
        }

        public bool DeleteByPkLogonname(string strLogonname)
        {
            return DeleteBy("logonname", strLogonname);
        }

        /// <summary>
        /// Deletes only when the user number and the domain both match.
        /// </summary>
        public bool DeleteByIx(Int64 intUserno, string strDomain)
        {
            return DeleteBy("userno, domain", intUserno, strDomain);
        }

        /// <summary>
        /// Removes every user of the domain in one call.
        /// </summary>
        public bool DeleteByIxDomain(string strDomain)
        {
            return DeleteBy("domain", strDomain);
        }

        public bool DeleteByIxUserno(Int64 intUserno)
        {
            // Removes the userid row by number. TransDeleteByIx is the variant that also clears
            // usersetup and comaccountuserid.
            return DeleteBy("userno", intUserno);
        }

        public long Insert(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, string strDescription, string strDomain, DateTime dtZauthdate)
        {
            // The literal 0 lines up with countmissing only because ShortColumns puts that column
            // last, after zauthdate. Moving it within ShortColumns would misplace every value from
            // that point on.
            return InsertIdentity(ShortColumns, "userno", strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, strDescription, strDomain, dtZauthdate, 0);
        }

        /// <summary>
        /// intCountmissing sits ninth, matching its place in ShortUpdateColumns, and the user
        /// number comes last as the key.
        /// </summary>
        public bool UpdateByIxUserno(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, string strDescription, string strDomain, DateTime dtZauthdate, Int64 intKey1Userno)
        {
            return UpdateBy(ShortUpdateColumns, "userno", strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, strDescription, strDomain, dtZauthdate, intKey1Userno);
        }

        /// <summary>
        /// Writes the sign-on state in one update by logon name. The caller supplies the busy flag,
        /// the failed-attempt count, the sign-on time and the session fields.
        /// </summary>
        public bool UpdateLogIn_LogOut(bool bolBusy, int intCountmissing, DateTime dtLastsignon, string strSessionterminal, string strSessionid, string strKey1Logonname)
        {
            return UpdateBy("busy, countmissing, lastsignon, sessionterminal, sessionid", "logonname", bolBusy, intCountmissing, dtLastsignon, strSessionterminal, strSessionid, strKey1Logonname);
        }

        /// <summary>
        /// Sets or clears the lock flag by logon name and touches no other column.
        /// </summary>
        public bool UpdateLockUser(bool bolLock, string strKey1Logonname)
        {
            return UpdateBy("lock", "logonname", bolLock, strKey1Logonname);
        }

        /// <summary>
        /// The increment and the read of the new value happen in one UPDATE ... RETURNING, so no
        /// separate SELECT is needed. A stored count of 2 becomes 3, and 3 is returned.
        /// </summary>
        public int UpdateLoginFail(string strKey1Logonname)
        {
            return (int)ExecuteScalar("UPDATE userid SET countmissing = countmissing + 1 WHERE logonname = $1 RETURNING countmissing", strKey1Logonname);
        }

        public bool UpdateChangePWD(string strPwd, string strKey1Logonname)
        {
            // lastchgpwd takes DateTime.Now, the local time of the machine running this code, not
            // the database clock. pwd is stored as the caller passes it.
            return UpdateBy("pwd, lastchgpwd", "logonname", strPwd, DateTime.Now, strKey1Logonname);
        }

        public bool UpdateForceChangePWD(Boolean bolForce, string strKey1Logonname)
        {
            // Sets only the force flag, by logon name.
            return UpdateBy("force", "logonname", bolForce, strKey1Logonname);
        }

        /// <summary>
        /// Sends two statements to ExecuteTrans: the short user insert, with the same 12 values as
        /// the short Insert, then a usersetup insert. The second must stay after the first, or its
        /// SELECT finds no user and adds no settings row. $1 is the logon name. The three print
        /// settings, the 22 menu flags and zauthdate follow from $2 on and must match the order of
        /// dlUSERSETUP.SettingsColumns.
        /// </summary>
        public bool TransInsertByIx(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, string strDescription, string strDomain, string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate)
        {
            // The settings row finds its user by the logon name, the key of the row just inserted.
            return ExecuteTrans(new (string, object[])[]
            {
                (InsertSql(strTable, ShortColumns), new object[] { strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, strDescription, strDomain, dtZauthdate, 0 }),
                ("INSERT INTO usersetup (userno, " + dlUSERSETUP.SettingsColumns + ") SELECT userno, " + Placeholders(dlUSERSETUP.SettingsColumns, 2) + " FROM userid WHERE logonname = $1",
                    new object[] { strLogonname, strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate })
            });
        }

        public bool TransUpdateByIx(string strLogonname, string strFirstname, string strLastname, string strPwd, bool bolForce, bool bolDisable, bool bolLock, bool bolBusy, int intCountmissing, string strDescription, string strDomain, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate, Int64 intKey1Userno)
        {
            // Updates the user by number with ShortUpdateColumns, then that user's usersetup row
            // with the 22 menu flags and zauthdate, both keyed by intKey1Userno. The print
            // settings that TransInsertByIx takes have no parameter here, so they are not
            // rewritten.
            return ExecuteTrans(new (string, object[])[]
            {
                (UpdateSql(strTable, ShortUpdateColumns, "userno"), new object[] { strLogonname, strFirstname, strLastname, strPwd, bolForce, bolDisable, bolLock, bolBusy, intCountmissing, strDescription, strDomain, dtZauthdate, intKey1Userno }),
                (UpdateSql("usersetup", dlUSERSETUP.Menus + ", zauthdate", "userno"), new object[] { bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate, intKey1Userno })
            });
        }

        public bool TransDeleteByIx(Int64 intUserno)
        {
            // Removes the usersetup and comaccountuserid rows that carry the user number before
            // the userid row. If those tables reference userid, the user row never goes while rows
            // still point at it.
            return ExecuteTrans(new (string, object[])[]
            {
                ("DELETE FROM usersetup WHERE userno = $1", new object[] { intUserno }),
                ("DELETE FROM comaccountuserid WHERE userno = $1", new object[] { intUserno }),
                ("DELETE FROM userid WHERE userno = $1", new object[] { intUserno })
            });
        }
    }
}

using System;
using System.Data;
using IXREZO.Business;

namespace IXREZO.Example
{
    /// <summary>
    /// The library's start: sets the connection settings, adds a user with its settings, records a
    /// failed login for it and prints the user list. The settings come from the command line
    /// (server database user password) or from IXREZO_SERVER, IXREZO_DATABASE, IXREZO_USER and
    /// IXREZO_PASSWORD, else those of db/setup.sh.
    /// </summary>
    class Program
    {
        static string Setting(string[] args, int intIndex, string strVariable, string strDefault)
        {
            if (args.Length > intIndex)
            {
                return args[intIndex];
            }
            return Environment.GetEnvironmentVariable(strVariable) ?? strDefault;
        }

        static int Main(string[] args)
        {
            _blRootBase.Provider = "Npgsql";
            _blRootBase.WinAuthen = false;
            _blRootBase.Server = Setting(args, 0, "IXREZO_SERVER", "localhost");
            _blRootBase.DataBase = Setting(args, 1, "IXREZO_DATABASE", "ixrezo");
            _blRootBase.UserId = Setting(args, 2, "IXREZO_USER", "ixrezo");
            _blRootBase.Password = Setting(args, 3, "IXREZO_PASSWORD", "ixrezo");
            _blRootBase.Culture = "";

            blUSERID objUser = new blUSERID();
            string strLogonname = "demo" + DateTime.Now.ToString("yyyyMMddHHmmss");
            // The user comes with its print settings and the first two menus switched on.
            if (!objUser.TransInsertByIx(strLogonname, "Demo", "User", "secret", true, false, false, false, "added by the example", "HQ",
                "report", "cheque", "slip", true, true, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false, false, false, DateTime.Now))
            {
                Console.WriteLine("Adding " + strLogonname + " failed: " + objUser.strError);
                return 1;
            }
            int intCountmissing = objUser.UpdateLoginFail(strLogonname);
            if (objUser.strError != "")
            {
                Console.WriteLine("Recording the failed login failed: " + objUser.strError);
                return 1;
            }
            Console.WriteLine(strLogonname + " added; failed logins: " + intCountmissing);

            DataTable dtUsers = objUser.SelectAll(false, "USERNO, LOGONNAME, COUNTMISSING", "", "", "", "", "USERNO", "ASC");
            if (objUser.strError != "")
            {
                Console.WriteLine("Listing the users failed: " + objUser.strError);
                return 1;
            }
            foreach (DataRow drUser in dtUsers.Rows)
            {
                Console.WriteLine(drUser["USERNO"] + "  " + drUser["LOGONNAME"] + "  failed logins: " + drUser["COUNTMISSING"]);
            }
            return 0;
        }
    }
}

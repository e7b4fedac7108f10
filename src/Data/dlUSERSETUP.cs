/*
 * Reads, writes and deletes usersetup rows through the helpers of _dlRootBase. This class gives
 * those helpers a table name, comma-separated column lists and positional values. Each public
 * method names the columns it matches on and passes its values in the same order as the columns it
 * names: values to write first, key values last. Menus, SettingsColumns and Columns are built from
 * one another so that the value lists of Insert and the Update methods line up with them. A column
 * added to one list needs a matching parameter, in the same place, in every method that passes
 * that list.
 */
using System;
using System.Data;

namespace IXREZO.Data
{
    /// <summary>
    /// Per-user print settings and menu flags (table USERSETUP).
    /// </summary>
    public class dlUSERSETUP : _dlRootBase
    {
        /// <summary>
        /// Twenty-two menu flag columns, menu01 to menu22, in the same order as the bolMenu
        /// parameters of every method below.
        /// </summary>
        internal const string Menus = "menu01, menu02, menu03, menu04, menu05, menu06, menu07, menu08, menu09, menu10, menu11, menu12, menu13, menu14, menu15, menu16, menu17, menu18, menu19, menu20, menu21, menu22";
        /// <summary>
        /// Every column but USERNO and RECNO; dlUSERID writes them with a user as one unit.
        /// </summary>
        internal const string SettingsColumns = "printreport, printcheque, printslip, " + Menus + ", zauthdate";
        /// <summary>
        /// userno plus the 26 settings columns (three print values, 22 menus and zauthdate), 27
        /// columns in all. Insert and the UpdateByIx methods pass their values in this order.
        /// </summary>
        const string Columns = "userno, " + SettingsColumns;

        /// <summary>
        /// Hands the table name usersetup to the base class, whose helpers every method below
        /// calls.
        /// </summary>
        public dlUSERSETUP()
            : base("usersetup")
        {
        }

        /// <summary>
        /// Passes 27 values in Columns order, intUserno first and dtZauthdate last. recno is not in
        /// the list and the caller does not supply it; it is named separately to InsertIdentity,
        /// whose long result is returned as is.
        /// </summary>
        public long Insert(Int64 intUserno, string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate)
        {
            return InsertIdentity(Columns, "recno", intUserno, strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate);
        }

        /// <summary>
        /// Matches on userno alone. SelectByPkUserno and SelectByIxUserno make exactly the same
        /// call.
        /// </summary>
        public DataTable SelectByPk(Int64 intUserno)
        {
            return SelectBy("userno", intUserno);
        }

        public DataTable SelectByPkUserno(Int64 intUserno)
        {
            return SelectBy("userno", intUserno);
        }

        /// <summary>
        /// Key names and values pair by position: intRecno goes with recno and intUserno with
        /// userno.
        /// </summary>
        public DataTable SelectByIx(Int64 intRecno, Int64 intUserno)
        {
            return SelectBy("recno, userno", intRecno, intUserno);
        }

        public DataTable SelectByIxUserno(Int64 intUserno)
        {
            return SelectBy("userno", intUserno);
        }

        /// <summary>
        /// Matches on recno, the column whose value Insert leaves to InsertIdentity.
        /// </summary>
        public DataTable SelectByIxRecno(Int64 intRecno)
        {
            return SelectBy("recno", intRecno);
        }

        /// <summary>
        /// Writes SettingsColumns only, so userno itself cannot change here. The 26 new values come
        /// first in that order and the key intKey1Userno last. UpdateByPkUserno makes the same
        /// call.
        /// </summary>
        public bool UpdateByPk(string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate, Int64 intKey1Userno)
        {
            return UpdateBy(SettingsColumns, "userno", strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate, intKey1Userno);
        }

        public bool UpdateByPkUserno(string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate, Int64 intKey1Userno)
        {
            return UpdateBy(SettingsColumns, "userno", strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate, intKey1Userno);
        }

        /// <summary>
        /// Writes the full Columns list, userno included, so a row can be moved to another user.
        /// The 27 values are followed by the two keys, recno then userno, in the order of "recno,
        /// userno".
        /// </summary>
        public bool UpdateByIx(Int64 intUserno, string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate, Int64 intKey1Recno, Int64 intKey2Userno)
        {
            return UpdateBy(Columns, "recno, userno", intUserno, strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate, intKey1Recno, intKey2Userno);
        }

        /// <summary>
        /// Finds the row by the old userno in intKey1Userno and writes intUserno as the new one.
        /// For example, intUserno 8 with intKey1Userno 5 moves user 5's settings to user 8.
        /// </summary>
        public bool UpdateByIxUserno(Int64 intUserno, string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate, Int64 intKey1Userno)
        {
            return UpdateBy(Columns, "userno", intUserno, strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate, intKey1Userno);
        }

        /// <summary>
        /// Finds the row by recno alone, but intUserno is still written, so pass the row's current
        /// userno to keep it.
        /// </summary>
        public bool UpdateByIxRecno(Int64 intUserno, string strPrintReport, string strPrintCheque, string strPrintSlip, bool bolMenu01, bool bolMenu02, bool bolMenu03, bool bolMenu04, bool bolMenu05, bool bolMenu06, bool bolMenu07, bool bolMenu08, bool bolMenu09, bool bolMenu10, bool bolMenu11, bool bolMenu12, bool bolMenu13, bool bolMenu14, bool bolMenu15, bool bolMenu16, bool bolMenu17, bool bolMenu18, bool bolMenu19, bool bolMenu20, bool bolMenu21, bool bolMenu22, DateTime dtZauthdate, Int64 intKey1Recno)
        {
            return UpdateBy(Columns, "recno", intUserno, strPrintReport, strPrintCheque, strPrintSlip, bolMenu01, bolMenu02, bolMenu03, bolMenu04, bolMenu05, bolMenu06, bolMenu07, bolMenu08, bolMenu09, bolMenu10, bolMenu11, bolMenu12, bolMenu13, bolMenu14, bolMenu15, bolMenu16, bolMenu17, bolMenu18, bolMenu19, bolMenu20, bolMenu21, bolMenu22, dtZauthdate, intKey1Recno);
        }

        /// <summary>
        /// Deletes by userno. DeleteByPkUserno and DeleteByIxUserno make the same call.
        /// </summary>
        public bool DeleteByPk(Int64 intUserno)
        {
            return DeleteBy("userno", intUserno);
        }

        public bool DeleteByPkUserno(Int64 intUserno)
        {
            return DeleteBy("userno", intUserno);
        }

        /// <summary>
        /// Values pair with "recno, userno" by position, recno first.
        /// </summary>
        public bool DeleteByIx(Int64 intRecno, Int64 intUserno)
        {
            return DeleteBy("recno, userno", intRecno, intUserno);
        }

        public bool DeleteByIxUserno(Int64 intUserno)
        {
            return DeleteBy("userno", intUserno);
        }

        /// <summary>
        /// Deletes the single record number that Insert left to InsertIdentity.
        /// </summary>
        public bool DeleteByIxRecno(Int64 intRecno)
        {
            return DeleteBy("recno", intRecno);
        }
    }
}

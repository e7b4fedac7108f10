/*
 * Gives the account-rights table insert, select, update and delete calls by account, by user or by
 * both, each passing its key columns and values to the _dlRootBase helpers, which report failure
 * through strError rather than exceptions.
 */
using System;
using System.Data;

namespace IXREZO.Data
{
    /// <summary>
    /// Account rights (table COMACCOUNTUSERID): user USERNO may use the account whose
    /// COMACCOUNT.RECNO is COMACCNO.
    /// </summary>
    public class _dlCOMACCOUNTUSERID : _dlRootBase
    {
        /// <summary>
        /// recno is in the list, so Insert and each Update write the caller's number; the list is
        /// private, so derived classes build their own SQL.
        /// </summary>
        const string Columns = "recno, comaccno, userno";

        public _dlCOMACCOUNTUSERID()
            : base("comaccountuserid")
        {
        }

        /// <summary>
        /// Returns the number of rows written: 1 on success, 0 on failure.
        /// </summary>
        public int Insert(long intRecno, long intComaccno, long intUserno)
        {
            return InsertRow(Columns, intRecno, intComaccno, intUserno);
        }

        public DataTable SelectByPk(long intComaccno, long intUserno)
        {
            return SelectBy("comaccno, userno", intComaccno, intUserno);
        }

        public DataTable SelectByPkUserno(long intUserno)
        {
            return SelectBy("userno", intUserno);
        }

        public DataTable SelectByPkComaccno(long intComaccno)
        {
            return SelectBy("comaccno", intComaccno);
        }

        /// <summary>
        /// The three values take $1 to $3 and the keys $4 and $5, so the pair that picks the row
        /// may differ from the new pair.
        /// </summary>
        public bool UpdateByPk(long intRecno, long intComaccno, long intUserno, long intKey1Comaccno, long intKey2Userno)
        {
            return UpdateBy(Columns, "comaccno, userno", intRecno, intComaccno, intUserno, intKey1Comaccno, intKey2Userno);
        }

        public bool UpdateByPkUserno(long intRecno, long intComaccno, long intUserno, long intKey1Userno)
        {
            return UpdateBy(Columns, "userno", intRecno, intComaccno, intUserno, intKey1Userno);
        }

        public bool UpdateByPkComaccno(long intRecno, long intComaccno, long intUserno, long intKey1Comaccno)
        {
            return UpdateBy(Columns, "comaccno", intRecno, intComaccno, intUserno, intKey1Comaccno);
        }

        /// <summary>
        /// intRecno is passed both as the new value and as the key, so recno keeps its number while
        /// comaccno and userno change.
        /// </summary>
        public bool UpdateByIx(long intRecno, long intComaccno, long intUserno)
        {
            return UpdateBy(Columns, "recno", intRecno, intComaccno, intUserno, intRecno);
        }

        public bool DeleteByPk(long intComaccno, long intUserno)
        {
            return DeleteBy("comaccno, userno", intComaccno, intUserno);
        }

        /// <summary>
        /// Removes every right the user holds on any account.
        /// </summary>
        public bool DeleteByPkUserno(long intUserno)
        {
            return DeleteBy("userno", intUserno);
        }

        public bool DeleteByPkComaccno(long intComaccno)
        {
            return DeleteBy("comaccno", intComaccno);
        }
    }
}

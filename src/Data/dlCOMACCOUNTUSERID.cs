using System;
using System.Collections.Generic;
using System.Data;

namespace IXREZO.Data
{
    /// <summary>
    /// The users of an account, the accounts of a user in a company, and the rights of an account
    /// set as one unit.
    /// </summary>
    public class dlCOMACCOUNTUSERID : _dlCOMACCOUNTUSERID
    {
        const string Users = "SELECT userno, logonname, firstname, lastname FROM userid WHERE userno ";
        /// <summary>
        /// The accounts of company $1 that user $2 may use.
        /// </summary>
        const string UserAccountRows = " FROM comaccount a JOIN comaccountuserid r ON r.comaccno = a.recno WHERE a.comno = $1 AND r.userno = $2";

        public DataTable SelectByPkComAccUser_Left(long intRecNo)
        {
            return Query(Users + "NOT IN (SELECT userno FROM comaccountuserid WHERE comaccno = $1)", intRecNo);
        }

        public DataTable SelectByPkComAccUser_Right(long intRecNo)
        {
            return Query(Users + "IN (SELECT userno FROM comaccountuserid WHERE comaccno = $1)", intRecNo);
        }

        public DataTable SelectByPkComAccUser_AccNo(long intComNo, long intUserNo)
        {
            return Query("SELECT a.recno, a.accountno" + UserAccountRows, intComNo, intUserNo);
        }

        public DataTable SelectByPkComAccUser_AccNo(long intComNo, long intUserNo, string strAccNo)
        {
            return Query("SELECT a.recno, a.accountno" + UserAccountRows + " AND a.accountno = $3", intComNo, intUserNo, strAccNo);
        }

        public bool TransInsertPkComAccUser(long intComAccNo, DataTable dtItemRight)
        {
            return ExecuteTrans(RightSteps(intComAccNo, dtItemRight));
        }

        /// <summary>
        /// Read while the transaction runs: the account's rights go, then one comes for each row
        /// of dtItemRight that is not deleted.
        /// </summary>
        static IEnumerable<(string, object[])> RightSteps(long intComAccNo, DataTable dtItemRight)
        {
            yield return ("DELETE FROM comaccountuserid WHERE comaccno = $1", new object[] { intComAccNo });
            foreach (DataRow drItem in dtItemRight.Select())
            {
                yield return (InsertNextRecnoSql("comaccountuserid", "comaccno, userno"), new object[] { intComAccNo, drItem["USERNO"] });
            }
        }

        public DataTable SelectAllRight(long intComNo, long intUserNo)
        {
            return Query("SELECT a.*" + UserAccountRows, intComNo, intUserNo);
        }
    }
}

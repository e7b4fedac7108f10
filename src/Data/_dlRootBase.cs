using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Npgsql;

namespace IXREZO.Data
{
    /// <summary>
    /// Base of every data class. It keeps the connection settings that the business layer hands
    /// over through SetConfig and runs SQL on PostgreSQL, every value going to the database as a
    /// parameter. Each helper sets strError to "" first; on an exception it puts the message in
    /// strError and returns false, 0 or an empty DataTable, so nothing is thrown to the caller.
    /// </summary>
    public class _dlRootBase
    {
        public string strError;
        /// <summary>
        /// The table of the derived class: SelectCount, SelectAll and the By-key helpers act on it.
        /// </summary>
        protected string strTable;

        protected static string strProvider = "";
        protected static bool bolWinAuthen;
        protected static string strServer = "";
        protected static string strDataBase = "";
        protected static string strUserId = "";
        protected static string strPassword = "";
        protected static string strCulture = "";

        public _dlRootBase(string strTableName)
        {
            strTable = strTableName;
        }

        /// <summary>
        /// Keeps the settings for every data object. Provider is kept with the rest; the database
        /// is always PostgreSQL.
        /// </summary>
        public static void SetConfig(string Provider, bool WinAuthen, string Server, string DataBase, string UserId, string Password, string Culture)
        {
            strProvider = Provider;
            bolWinAuthen = WinAuthen;
            strServer = Server;
            strDataBase = DataBase;
            strUserId = UserId;
            strPassword = Password;
            strCulture = Culture;
        }

        /// <summary>
        /// With WinAuthen no user name or password is sent, so the signed-on user's own
        /// credentials are used.
        /// </summary>
        protected static NpgsqlConnection OpenConnection()
        {
            NpgsqlConnectionStringBuilder objBuilder = new NpgsqlConnectionStringBuilder();
            objBuilder.Host = strServer;
            objBuilder.Database = strDataBase;
            if (!bolWinAuthen)
            {
                objBuilder.Username = strUserId;
                objBuilder.Password = strPassword;
            }
            NpgsqlConnection objConnection = new NpgsqlConnection(objBuilder.ConnectionString);
            objConnection.Open();
            return objConnection;
        }

        /// <summary>
        /// Binds the values to $1, $2 ... in order; a null goes as SQL NULL.
        /// </summary>
        static NpgsqlCommand NewCommand(NpgsqlConnection objConnection, string strSql, object[] values)
        {
            NpgsqlCommand objCommand = new NpgsqlCommand(strSql, objConnection);
            foreach (object objValue in values)
            {
                objCommand.Parameters.Add(new NpgsqlParameter { Value = objValue ?? DBNull.Value });
            }
            return objCommand;
        }

        protected DataTable Query(string strSql, params object[] values)
        {
            strError = "";
            try
            {
                DataTable dtResult = new DataTable();
                if (!string.IsNullOrEmpty(strCulture))
                {
                    dtResult.Locale = new CultureInfo(strCulture);
                }
                using (NpgsqlConnection objConnection = OpenConnection())
                using (NpgsqlDataAdapter objAdapter = new NpgsqlDataAdapter(NewCommand(objConnection, strSql, values)))
                {
                    objAdapter.Fill(dtResult);
                }
                return dtResult;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                return new DataTable();
            }
        }

        /// <summary>
        /// Returns the number of rows the statement changed.
        /// </summary>
        protected int Execute(string strSql, params object[] values)
        {
            strError = "";
            try
            {
                using (NpgsqlConnection objConnection = OpenConnection())
                {
                    return NewCommand(objConnection, strSql, values).ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                return 0;
            }
        }

        /// <summary>
        /// Returns the first column of the first row as a number, 0 for no row.
        /// </summary>
        protected long ExecuteScalar(string strSql, params object[] values)
        {
            strError = "";
            try
            {
                using (NpgsqlConnection objConnection = OpenConnection())
                {
                    object objResult = NewCommand(objConnection, strSql, values).ExecuteScalar();
                    return objResult == null || objResult == DBNull.Value ? 0 : Convert.ToInt64(objResult);
                }
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                return 0;
            }
        }

        /// <summary>
        /// Runs the statements in one transaction. True when it committed and changed at least
        /// one row; on an error the transaction is rolled back when it is disposed.
        /// </summary>
        protected bool ExecuteTrans(IEnumerable<(string strSql, object[] values)> steps)
        {
            strError = "";
            try
            {
                using (NpgsqlConnection objConnection = OpenConnection())
                using (NpgsqlTransaction objTransaction = objConnection.BeginTransaction())
                {
                    int intRows = 0;
                    foreach ((string strSql, object[] values) in steps)
                    {
                        intRows += NewCommand(objConnection, strSql, values).ExecuteNonQuery();
                    }
                    objTransaction.Commit();
                    return intRows > 0;
                }
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// "a, b" gives "a = $1 AND b = $2" with strJoin " AND ", numbered from intFirst.
        /// </summary>
        protected static string Pairs(string strColumns, int intFirst, string strJoin)
        {
            return string.Join(strJoin, strColumns.Split(',').Select((strColumn, intIndex) => strColumn.Trim() + " = $" + (intFirst + intIndex)));
        }

        /// <summary>
        /// "$intFirst, ..." for each of the columns.
        /// </summary>
        protected static string Placeholders(string strColumns, int intFirst)
        {
            return string.Join(", ", strColumns.Split(',').Select((strColumn, intIndex) => "$" + (intFirst + intIndex)));
        }

        protected static string InsertSql(string strTableName, string strColumns)
        {
            return "INSERT INTO " + strTableName + " (" + strColumns + ") VALUES (" + Placeholders(strColumns, 1) + ")";
        }

        /// <summary>
        /// As InsertSql, with RECNO one above the highest the table holds, so that the number is
        /// free whatever numbers were given before.
        /// </summary>
        protected static string InsertNextRecnoSql(string strTableName, string strColumns)
        {
            return "INSERT INTO " + strTableName + " (recno, " + strColumns + ") VALUES ((SELECT COALESCE(MAX(recno), 0) + 1 FROM " + strTableName + "), " + Placeholders(strColumns, 1) + ")";
        }

        /// <summary>
        /// Inserts one row and returns the number of rows written.
        /// </summary>
        protected int InsertRow(string strColumns, params object[] values)
        {
            return Execute(InsertSql(strTable, strColumns), values);
        }

        /// <summary>
        /// Inserts one row and returns the number the database gave it in strIdentity.
        /// </summary>
        protected long InsertIdentity(string strColumns, string strIdentity, params object[] values)
        {
            return ExecuteScalar(InsertSql(strTable, strColumns) + " RETURNING " + strIdentity, values);
        }

        protected DataTable SelectBy(string strKeys, params object[] values)
        {
            return Query("SELECT * FROM " + strTable + " WHERE " + Pairs(strKeys, 1, " AND "), values);
        }

        /// <summary>
        /// Sets strColumns to $1, $2 ... on the rows whose strKeys equal the values after them.
        /// </summary>
        protected static string UpdateSql(string strTableName, string strColumns, string strKeys)
        {
            int intFirstKey = strColumns.Split(',').Length + 1;
            return "UPDATE " + strTableName + " SET " + Pairs(strColumns, 1, ", ") + " WHERE " + Pairs(strKeys, intFirstKey, " AND ");
        }

        /// <summary>
        /// The values are those of strColumns, then those of strKeys.
        /// </summary>
        protected bool UpdateBy(string strColumns, string strKeys, params object[] values)
        {
            return Execute(UpdateSql(strTable, strColumns, strKeys), values) > 0;
        }

        protected bool DeleteBy(string strKeys, params object[] values)
        {
            return Execute("DELETE FROM " + strTable + " WHERE " + Pairs(strKeys, 1, " AND "), values) > 0;
        }

        public int SelectCount()
        {
            return (int)ExecuteScalar("SELECT COUNT(*) FROM " + strTable);
        }

        public DataTable SelectAll()
        {
            return Query("SELECT * FROM " + strTable);
        }

        public DataTable SelectAll(bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
        {
            return Search(strTable, "", new object[0], bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
        }

        /// <summary>
        /// The search of every SelectAll. strFrom is a table or a subquery; strCondition, with its
        /// values as $1, $2 ..., narrows it first. bolEmpty gives the columns with no rows.
        /// strType names the column searched for strSearch: its text equals strSearch when
        /// strNarrowWide is "N", else contains it. strWhere, strSelect, strSortField and strOrder
        /// are SQL the caller gives and go in as given.
        /// </summary>
        protected DataTable Search(string strFrom, string strCondition, object[] values, bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
        {
            List<object> lstValues = new List<object>(values);
            List<string> lstConditions = new List<string>();
            if (bolEmpty)
            {
                lstConditions.Add("false");
            }
            if (strCondition != "")
            {
                lstConditions.Add(strCondition);
            }
            if (!string.IsNullOrEmpty(strType) && !string.IsNullOrEmpty(strSearch))
            {
                lstValues.Add(strSearch);
                string strColumn = "CAST(" + strType + " AS text)";
                string strValue = "$" + lstValues.Count;
                lstConditions.Add(strNarrowWide == "N" ? strColumn + " = " + strValue : "strpos(" + strColumn + ", " + strValue + ") > 0");
            }
            if (!string.IsNullOrEmpty(strWhere))
            {
                lstConditions.Add("(" + strWhere + ")");
            }
            string strSql = "SELECT " + (string.IsNullOrEmpty(strSelect) ? "*" : strSelect) + " FROM " + strFrom;
            if (lstConditions.Count > 0)
            {
                strSql += " WHERE " + string.Join(" AND ", lstConditions);
            }
            if (!string.IsNullOrEmpty(strSortField))
            {
                strSql += " ORDER BY " + strSortField + " " + strOrder;
            }
            return Query(strSql, lstValues.ToArray());
        }

        /// <summary>
        /// The account numbers user $2 may use in company $1 (see Rights in README.md).
        /// </summary>
        protected const string UserAccounts = "SELECT a.accountno FROM comaccount a JOIN comaccountuserid r ON r.comaccno = a.recno WHERE a.comno = $1 AND r.userno = $2";

        /// <summary>
        /// The code of company $1.
        /// </summary>
        protected const string CompanyCode = "(SELECT comcode FROM company WHERE comno = $1)";
    }
}

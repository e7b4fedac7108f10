using System;
using System.Data;
using System.Linq;
using IXREZO.Business;
using Npgsql;
using Xunit;

// Every test empties the one database that db/setup.sh made, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXREZO.Tests
{
    /// <summary>
    /// Points _blRootBase at the database of db/setup.sh, empties it, and writes the rows that no
    /// business class writes (COMPANY).
    /// </summary>
    static class Db
    {
        public static readonly DateTime Day = new DateTime(2026, 3, 1, 9, 30, 0);

        public static void Reset()
        {
            _blRootBase.Provider = "Npgsql";
            _blRootBase.WinAuthen = false;
            _blRootBase.Server = "localhost";
            _blRootBase.DataBase = "ixrezo";
            _blRootBase.UserId = "ixrezo";
            _blRootBase.Password = "ixrezo";
            _blRootBase.Culture = "";
            Sql("TRUNCATE company, comaccount, comaccountuserid, partner, partneracclevel, paybatch, paytxn, payinv, paymenttracking, userid, usersetup RESTART IDENTITY");
        }

        public static void Sql(string strSql, params object[] values)
        {
            using (NpgsqlConnection objConnection = new NpgsqlConnection("Host=localhost;Database=ixrezo;Username=ixrezo;Password=ixrezo"))
            {
                objConnection.Open();
                NpgsqlCommand objCommand = new NpgsqlCommand(strSql, objConnection);
                foreach (object objValue in values)
                {
                    objCommand.Parameters.Add(new NpgsqlParameter { Value = objValue });
                }
                objCommand.ExecuteNonQuery();
            }
        }

        public static void AddCompany(long intComno, string strComcode)
        {
            Sql("INSERT INTO company (comno, comcode, comname) VALUES ($1, $2, $3)", intComno, strComcode, strComcode + " Ltd");
        }

        /// <summary>
        /// The values of one column, sorted, joined with commas.
        /// </summary>
        public static string Column(DataTable dtTable, string strColumn)
        {
            return string.Join(",", dtTable.Rows.Cast<DataRow>().Select(drRow => drRow[strColumn].ToString()).OrderBy(strValue => strValue, StringComparer.Ordinal));
        }
    }
}

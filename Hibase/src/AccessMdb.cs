/*
 * Runs one SQL string against a password-protected Access database through the Jet OLE DB provider
 * and returns the rows as a DataTable, opening and closing a new connection on each call.
 */
using System;
using System.Data.OleDb;
using System.Data;

namespace Hibase
{
    class AccessMdb
    {
        private const string DSN = @"C:\Users\devuser\Documents\Visual Studio 2013\Projects\Hibase\data.mdb";
        private const string PASSWORD = "YOUR_DB_PASSWORD";

        /// <summary>
        /// Fill loads the result set into dt, so a query that matches no rows returns an empty
        /// table.
        /// </summary>
        public DataTable ExecuteSql(string sql)
        {
            DataTable dt = new System.Data.DataTable();

            try
            {
                using (OleDbConnection con = new OleDbConnection())
                {
                    // The provider, file path and password are joined with semicolons.
                    string conStr = "";
                    conStr += "Provider=Microsoft.Jet.OLEDB.4.0";
                    conStr += ";Data Source=" + DSN;
                    conStr += ";Jet OLEDB:Database Password=" + PASSWORD;

                    con.ConnectionString = conStr;
                    con.Open();

                    using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, con))
                    {
                        using (OleDbDataAdapter oda = new OleDbDataAdapter(cmd))
                        {
                            oda.Fill(dt);
                        }
                    }
                }
            }
            catch(Exception e)
            {
                // Errors are logged to the console and then rethrown with the original as
                // InnerException.
                Console.WriteLine("error" + e.Source);
                Console.WriteLine("error" + e.StackTrace);
                Console.WriteLine("error" + e.Message);
                throw new Exception("ExecuteSql Error", e);
            }
            return dt;

        }
    }
}

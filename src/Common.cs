/*
 * Provides shared types and database access: the entry and action modes, the user's settings read
 * from App.config, the ErrorData rule messages, and DataAccess, which runs each command on its own
 * Npgsql connection and turns database errors into DALException.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Common
{
    /// <summary>
    /// These names are shown in lblEdt and stored in PendingApproval.Entry.
    /// </summary>
    public enum EntryEnum { Add, Modify, View }

    public enum ActionEnum { None, Print }

    /// <summary>The user's location and section.</summary>
    public class LocationInfo
    {
        public string LocID;
        public string SecID;
    }

    /// <summary>The user's settings, read from App.config when the program starts.</summary>
    public static class Settings
    {
        public static LocationInfo locationInfo = new LocationInfo();
        public static string userID;
        public static string connectionString;

        public static void load()
        {
            // Must run before any DataAccess call. A missing AssetDB entry throws here, while a
            // missing app setting leaves its field null.
            connectionString = ConfigurationManager.ConnectionStrings["AssetDB"].ConnectionString;
            userID = ConfigurationManager.AppSettings["UserID"];
            locationInfo.LocID = ConfigurationManager.AppSettings["LocID"];
            locationInfo.SecID = ConfigurationManager.AppSettings["SecID"];
        }
    }

    /// <summary>The messages of a business rule: Responsetype 1 = error, 2 = warning that may be forced.</summary>
    public class ErrorData : DataSet
    {
        public ErrorData()
        {
            // Rows are added by position, so Responsetype must stay the first column and ErrorMsg
            // the second.
            DataTable table = Tables.Add("Errors");
            table.Columns.Add("Responsetype", typeof(int));
            table.Columns.Add("ErrorMsg", typeof(string));
        }
    }

    /// <summary>A database command failed; the message is the database's.</summary>
    public class DALException : Exception
    {
        public DALException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>Runs SQL through Npgsql; the values are passed as @p0, @p1, ...</summary>
    public static class DataAccess
    {
        #region commands
        public static DataSet select(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            // Results land in a new table named Table, which is reached as Tables[0].
            fill(ds, "Table", sql, values);
            return ds;
        }

        public static void fill(DataSet ds, string table, string sql, params object[] values)
        {
            // The adapter adds rows to the table of that name in ds, and creates the table if it
            // is missing.
            run(sql, values, command => new NpgsqlDataAdapter(command).Fill(ds, table));
        }

        public static object scalar(string sql, params object[] values)
        {
            return run(sql, values, command => command.ExecuteScalar());
        }

        public static int execute(string sql, params object[] values)
        {
            return (int)run(sql, values, command => command.ExecuteNonQuery());
        }

        private static object run(string sql, object[] values, Func<NpgsqlCommand, object> work)
        {
            try
            {
                using (NpgsqlConnection connection = new NpgsqlConnection(Settings.connectionString))
                using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
                {
                    // For example, values ("u1", "AM01") become p0 = "u1" and p1 = "AM01",
                    // matching @p0 and @p1 in the SQL; a null value is sent as DBNull.
                    for (int i = 0; i < values.Length; i++)
                    {
                        command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                    }
                    // The connection opens for each call and is closed when the using blocks end,
                    // after work has finished reading.
                    connection.Open();
                    return work(command);
                }
            }
            catch (DbException ex)
            {
                // Only database errors are wrapped, and the original is kept as the inner
                // exception.
                throw new DALException(ex.Message, ex);
            }
        }
        #endregion commands
    }
}

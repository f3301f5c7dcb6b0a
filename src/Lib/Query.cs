/*
 * Runs single SQL statements against the database at Definitions.ConnectionString, and each call
 * opens its own connection and closes it before it returns. GetCountRecords counts a table's rows,
 * QueryExcecute reports how many rows a statement changed, and InsertQuery reports the id of the
 * row it added. The last two bind ParameterQuery values through AddParameters. An error raised
 * while the command runs is not thrown: it is shown in a message box and the method returns its
 * default, 0 or -1.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PatientCards.Lib
{
    /// <summary>
    /// A named value bound to a statement; Name is given without the leading @.
    /// </summary>
    public class ParameterQuery
    {
        public string Name { get; set; }
        /// <summary>
        /// A null Value is bound as DBNull.Value and so is stored as SQL NULL.
        /// </summary>
        public object Value { get; set; }
    }

    /// <summary>
    /// Statements run on cards.db; an error is shown in a message box as the data classes do.
    /// </summary>
    public static class Query
    {
        internal static int GetCountRecords(string table)
        {
            // Stays 0 when the query fails, which is the same result an empty table gives.
            int count = 0;
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        // The table name is joined into the text because a parameter can stand
                        // only for a value, not for a table.
                        command.CommandText = "select count(*) from " + table;
                        // SQLite returns count(*) as a 64-bit integer, and Convert.ToInt32 narrows
                        // it to the int this method returns.
                        count = Convert.ToInt32(command.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ошибка выполнения запроса: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                mySqLiteConnection.Close();
            }
            return count;
        }

        /// <summary>
        /// Returns the number of rows changed, or -1 after an error.
        /// </summary>
        internal static int QueryExcecute(string query, List<ParameterQuery> parameters = null)
        {
            // Callers test for -1 to tell a failed statement from one that changed no rows, which
            // returns 0.
            int result = -1;
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        command.CommandText = query;
                        AddParameters(command, parameters);
                        // Counts every row the statement changed, so one insert with three value
                        // lists gives 3.
                        result = command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ошибка выполнения запроса: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                mySqLiteConnection.Close();
            }
            return result;
        }

        /// <summary>
        /// Returns the id of the new row, or -1 after an error.
        /// </summary>
        internal static int InsertQuery(string query, List<ParameterQuery> parameters)
        {
            int id = -1;
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        command.CommandText = query;
                        AddParameters(command, parameters);
                        command.ExecuteNonQuery();
                        // LastInsertRowId belongs to this connection, so it has to be read here,
                        // before the connection is closed; every call opens a new one.
                        id = (int)mySqLiteConnection.LastInsertRowId;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ошибка выполнения запроса: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                mySqLiteConnection.Close();
            }
            return id;
        }

        static void AddParameters(SQLiteCommand command, List<ParameterQuery> parameters)
        {
            // A null list binds nothing, for statements without placeholders.
            if (parameters == null) return;
            foreach (ParameterQuery p in parameters)
                command.Parameters.AddWithValue("@" + p.Name, p.Value ?? DBNull.Value);
        }
    }
}

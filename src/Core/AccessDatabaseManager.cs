/*
 * Holds one SqliteConnection to the log file, reopening it only when a different path is asked
 * for, and runs every statement through Command, which binds the values as @p0, @p1 … in order.
 * The columns come from reflection on VariablesQSORecord's public fields: CreateContactsTable
 * makes one per field, Query copies each result column into the field of the same name, and
 * InsertRecord and UpdateRecord write every field but fldPrimaryKey. A table already made keeps
 * its old columns, since the create statement uses "if not exists".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

namespace ZalleDor
{
    /// <summary>
    ///     Keeps the log file open. The Access database engine does not exist here, so the .mdb file is a
    ///     SQLite database with the table tblContacts, one column per VariablesQSORecord field.
    /// </summary>
    public static class AccessDatabaseManager
    {
        private static SqliteConnection connection;
        private static string connectionPath;

        /// <summary>
        /// Computed once, so the names and values built from Columns within one statement come in
        /// the same order.
        /// </summary>
        public static readonly FieldInfo[] Fields = typeof(VariablesQSORecord).GetFields();

        /// <summary>The fields a contact's row is written from: all but the primary key, which the file gives.</summary>
        public static readonly FieldInfo[] Columns = Fields.Where(f => f.Name != "fldPrimaryKey").ToArray();

        public static void OpenAccessPersistentConnection(string mdbPath)
        {
            // The paths are compared as exact strings, so the same file written differently opens
            // a new connection.
            if (connection != null && connectionPath == mdbPath)
            {
                return;
            }
            CloseMDBConnection();
            connection = new SqliteConnection("Data Source=" + mdbPath + ";Version=3;");
            connection.Open();
            connectionPath = mdbPath;
        }

        public static void CloseMDBConnection()
        {
            if (connection != null)
            {
                connection.Close();
                connection.Dispose();
                connection = null;
                connectionPath = null;
            }
        }

        public static int SendSQLCommandResetCounter(string mdbPath, string sql)
        {
            return NonQuery(mdbPath, sql);
        }

        /// <summary>Runs a statement on the log file; values go in as @p0, @p1 …</summary>
        public static int NonQuery(string mdbPath, string sql, params object[] values)
        {
            using (SqliteCommand command = Command(mdbPath, sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        public static object Scalar(string mdbPath, string sql, params object[] values)
        {
            using (SqliteCommand command = Command(mdbPath, sql, values))
            {
                return command.ExecuteScalar();
            }
        }

        public static void CreateContactsTable(string mdbPath)
        {
            // A double field becomes REAL, the key an auto-incremented integer, and every other
            // field TEXT.
            NonQuery(mdbPath, "create table if not exists tblContacts (" + string.Join(", ", Fields.Select(f =>
                f.Name + (f.Name == "fldPrimaryKey" ? " INTEGER PRIMARY KEY AUTOINCREMENT" : f.FieldType == typeof(double) ? " REAL" : " TEXT"))) + ")");
        }

        public static List<VariablesQSORecord> Query(string mdbPath, string sql, params object[] values)
        {
            List<VariablesQSORecord> records = new List<VariablesQSORecord>();
            using (SqliteCommand command = Command(mdbPath, sql, values))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                // Each result column is matched to a field by name; a column with no such field,
                // e.g. from "select count(*)", gets null and is skipped.
                FieldInfo[] target = Enumerable.Range(0, reader.FieldCount).Select(i => typeof(VariablesQSORecord).GetField(reader.GetName(i))).ToArray();
                while (reader.Read())
                {
                    VariablesQSORecord q = new VariablesQSORecord();
                    for (int i = 0; i < target.Length; i++)
                    {
                        FieldInfo f = target[i];
                        if (f != null && !reader.IsDBNull(i))
                        {
                            // Mono.Data.Sqlite gives a REAL column's value as a float: read doubles whole.
                            f.SetValue(q, f.FieldType == typeof(double) ? reader.GetDouble(i) : Convert.ChangeType(reader.GetValue(i), f.FieldType));
                        }
                        else if (f != null && f.FieldType == typeof(string))
                        {
                            // A NULL or missing string column becomes "", so strings read from the
                            // file are not null; other types keep their defaults.
                            f.SetValue(q, "");
                        }
                    }
                    records.Add(q);
                }
            }
            return records;
        }

        /// <summary>Adds a contact and returns the primary key the file gave it.</summary>
        public static int InsertRecord(string mdbPath, VariablesQSORecord q)
        {
            // With three columns a, b and c the statement is "insert into tblContacts (a, b, c)
            // values (@p0, @p1, @p2)"; null field values are written as "".
            NonQuery(mdbPath, "insert into tblContacts (" + string.Join(", ", Columns.Select(f => f.Name)) + ") values ("
                + string.Join(", ", Columns.Select((f, i) => "@p" + i)) + ")", Columns.Select(f => f.GetValue(q) ?? "").ToArray());
            // The connection is kept open and shared, so last_insert_rowid returns the key of the
            // insert just made.
            return Convert.ToInt32(Scalar(mdbPath, "select last_insert_rowid()"));
        }

        public static int UpdateRecord(string mdbPath, VariablesQSORecord q, int primaryKey)
        {
            // The key's parameter is numbered after the columns: with three columns it is @p3.
            return NonQuery(mdbPath, "update tblContacts set " + string.Join(", ", Columns.Select((f, i) => f.Name + "=@p" + i))
                + " where fldPrimaryKey=@p" + Columns.Length, Columns.Select(f => f.GetValue(q) ?? "").Concat(new object[] { primaryKey }).ToArray());
        }

        private static SqliteCommand Command(string mdbPath, string sql, object[] values)
        {
            // Every statement goes through the shared connection, opening it first when needed.
            OpenAccessPersistentConnection(mdbPath);
            SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }
    }
}

/*
 * Every Find overload ends in Select, which builds one SELECT statement and either queries the
 * database or takes the rows from Cache; the ObjectLoader then turns the rows into objects, and
 * with caching on Cache.Keep swaps in instances already handed out for the same ids. Add, Update
 * and Delete build their statements from GetWritableColumns and Where, pass values as positional
 * OleDb parameters, and each opens and closes a connection of its own. MaxRecordCount and
 * ObjectLoader belong to each instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text;
using Common;
using Constraint = Common.Constraint;

namespace SystemService
{
    /// <summary>
    /// ISystemService over the database, following the DBDescriptor mapping: the table from the
    /// class attribute (else the class name), the columns from the properties' attributes (Field,
    /// else the property name); identity columns are never written.
    /// </summary>
    public class DatabaseService : ISystemService
    {
        private readonly string connectionString;
        /// <summary>
        /// Decides whether Select goes through Cache.Instance and whether Find passes its list
        /// through Cache.Keep.
        /// </summary>
        private readonly bool cached;

        public DatabaseService(string connectionString, bool cached)
        {
            this.connectionString = connectionString;
            this.cached = cached;
            ObjectLoader = new ObjectLoader();
            // No cap by default; a caller lowers it only on its own instance.
            MaxRecordCount = int.MaxValue;
        }

        public IObjectLoader ObjectLoader { get; set; }

        public int MaxRecordCount { get; set; }

        #region Find

        public ArrayList Find(Type type)
        {
            return Find(type, null, null);
        }

        public ArrayList Find(Type type, string orderBy)
        {
            return Find(type, null, orderBy);
        }

        public ArrayList Find(Type type, Constraint constraint)
        {
            return Find(type, constraint, null);
        }

        /// <summary>
        /// Cache.Keep pairs list item i with table row i, which holds because the loader builds one
        /// object per row in row order.
        /// </summary>
        public ArrayList Find(Type type, Constraint constraint, string orderBy)
        {
            DataSet ds = Select(type, constraint, orderBy);
            ArrayList list = ObjectLoader.MakeObjectListFromDataSet(type, ds);
            return cached ? Cache.Instance.Keep(type, ds.Tables[0], list) : list;
        }

        public List<T> Find<T>(Type type) where T : IBusinessObject
        {
            return Find<T>(type, null, null);
        }

        public List<T> Find<T>(Type type, Constraint constraint) where T : IBusinessObject
        {
            return Find<T>(type, constraint, null);
        }

        public List<T> Find<T>(Type type, Constraint constraint, string orderBy) where T : IBusinessObject
        {
            DataSet ds = Select(type, constraint, orderBy);
            List<T> list = ObjectLoader.MakeTypedListFromDataSet<T>(type, ds);
            return cached ? Cache.Instance.Keep(type, ds.Tables[0], list) : list;
        }

        /// <summary>
        /// Uses typeof(T) as the mapped type; the overloads taking a Type let T be a base type or
        /// interface while type names the mapped class.
        /// </summary>
        public List<T> Find<T>(Constraint constraint) where T : IBusinessObject
        {
            return Find<T>(typeof(T), constraint, null);
        }

        public List<T> Find<T>() where T : IBusinessObject
        {
            return Find<T>(typeof(T), null, null);
        }

        private DataSet Select(Type type, Constraint constraint, string orderBy)
        {
            // Example: table Patients, two constraint elements and orderBy "Name" give "SELECT *
            // FROM Patients WHERE a AND b ORDER BY Name"; orderBy is appended as given.
            var sql = new StringBuilder("SELECT * FROM ").Append(GetTableName(type));
            sql.Append(Where(constraint));
            if (!String.IsNullOrEmpty(orderBy))
            {
                sql.Append(" ORDER BY ").Append(orderBy);
            }

            // The whole statement is the cache key, so the same query with another order or
            // constraint is cached separately.
            string key = sql.ToString();
            DataTable table;
            if (!cached)
            {
                // Uncached, the cap is applied while reading, so no more than MaxRecordCount rows
                // are fetched.
                table = Query(key, MaxRecordCount);
            }
            else
            {
                // Get also returns null when the type has no allocated cache; Put then stores
                // nothing, so such a type is queried again on every call.
                DataTable all = Cache.Instance.Get(type, key);
                if (all == null)
                {
                    // The full result is stored, so one cached table serves callers with any
                    // MaxRecordCount.
                    all = Query(key, int.MaxValue);
                    Cache.Instance.Put(type, key, all);
                }

                // Each caller gets rows of its own from the cache, capped at MaxRecordCount.
                table = all.Clone();
                // Clone copies only the columns. Example: MaxRecordCount 50 over 200 cached rows
                // imports the first 50, and the stored table itself is never handed out.
                foreach (DataRow row in all.Rows.Cast<DataRow>().Take(MaxRecordCount))
                {
                    table.ImportRow(row);
                }
            }
            var ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        #endregion

        #region Add, Update, Delete

        /// <summary>
        /// Inserts the object and returns the identity the database gave it.
        /// </summary>
        public int Add(object businessObject)
        {
            // Keys and Values of the same unchanged dictionary enumerate in matching order, so
            // each placeholder lines up with its value.
            var columns = GetWritableColumns(businessObject);
            string sql = String.Format(
                "INSERT INTO {0} ({1}) VALUES ({2})",
                GetTableName(businessObject.GetType()),
                String.Join(", ", columns.Keys),
                String.Join(", ", columns.Keys.Select(c => "?")));

            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                Execute(connection, sql, columns.Values);
                // @@IDENTITY gives the last identity created on this connection, so it has to run
                // on the same open connection right after the insert.
                var identity = new OleDbCommand("SELECT @@IDENTITY", connection).ExecuteScalar();
                return Convert.ToInt32(identity);
            }
        }

        public void Update(object businessObject, Constraint constraint)
        {
            var columns = GetWritableColumns(businessObject);
            // With a null or empty constraint no WHERE is appended and every row of the table is
            // updated.
            string sql = String.Format(
                "UPDATE {0} SET {1}{2}",
                GetTableName(businessObject.GetType()),
                String.Join(", ", columns.Keys.Select(c => c + " = ?")),
                Where(constraint));

            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                Execute(connection, sql, columns.Values);
            }
        }

        public void Delete(object businessObject, Constraint constraint)
        {
            // Likewise, a null or empty constraint deletes every row; the constraint's SQL is
            // inlined, so no parameters are passed.
            string sql = String.Format("DELETE FROM {0}{1}", GetTableName(businessObject.GetType()), Where(constraint));
            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                Execute(connection, sql, new object[0]);
            }
        }

        #endregion

        /// <summary>
        /// Goes straight to the database: neither the cache nor MaxRecordCount applies.
        /// </summary>
        public DataTable ExecuteSelectSQL(string sql)
        {
            return Query(sql, int.MaxValue);
        }

        #region mapping

        internal static DBDescriptorAttribute GetClassDescriptor(Type type)
        {
            // Looks through base classes too and takes the first attribute found, or null when
            // there is none.
            return type.GetCustomAttributes(typeof(DBDescriptorAttribute), true).Cast<DBDescriptorAttribute>().FirstOrDefault();
        }

        private static string GetTableName(Type type)
        {
            DBDescriptorAttribute descriptor = GetClassDescriptor(type);
            // Example: a class Patient with no attribute, or with an empty TableName, maps to the
            // table Patient.
            return descriptor != null && !String.IsNullOrEmpty(descriptor.TableName) ? descriptor.TableName : type.Name;
        }

        /// <summary>
        /// Column -> value of every mapped property but the identity ones. Text is stored the way
        /// BusinessObject.InitializeFromDataRow reads it back: a double quote as &amp;kav;, and no
        /// text as an empty string, never NULL, since the readers cast text columns to string.
        /// </summary>
        private static Dictionary<string, object> GetWritableColumns(object businessObject)
        {
            var columns = new Dictionary<string, object>();
            foreach (PropertyInfo property in businessObject.GetType().GetProperties())
            {
                // Properties are looked up without inheritance of the attribute, and a property
                // with no attribute of its own is not written at all.
                var descriptor = property.GetCustomAttributes(typeof(DBDescriptorAttribute), false).Cast<DBDescriptorAttribute>().FirstOrDefault();
                if (descriptor == null || descriptor.IsIdentity)
                {
                    continue;
                }
                object value = property.GetValue(businessObject, null);
                if (property.PropertyType == typeof(string))
                {
                    // Example: null becomes an empty string, and say "hi" becomes say
                    // &kav;hi&kav;.
                    value = ((string)value ?? String.Empty).Replace("\"", "&kav;");
                }
                // Two properties mapped to the same column leave only one value in the dictionary.
                columns[String.IsNullOrEmpty(descriptor.Field) ? property.Name : descriptor.Field] = value;
            }
            return columns;
        }

        private static string Where(Constraint constraint)
        {
            if (constraint == null || constraint.Count == 0)
            {
                return string.Empty;
            }
            // Example: elements "A = 1" and "B = 2" give " WHERE A = 1 AND B = 2"; the leading
            // space is needed because the result is appended straight after the table name or SET
            // list.
            return " WHERE " + String.Join(" AND ", constraint.Select(e => e.SqlString));
        }

        #endregion

        #region database

        private DataTable Query(string sql, int maxRecords)
        {
            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                var table = new DataTable();
                // Fill starts at record 0 and reads at most maxRecords rows; int.MaxValue reads
                // them all. The connection was opened here, so the adapter leaves it open and the
                // using block closes it.
                new OleDbDataAdapter(new OleDbCommand(sql, connection)).Fill(0, maxRecords, table);
                return table;
            }
        }

        private static void Execute(OleDbConnection connection, string sql, IEnumerable<object> values)
        {
            var command = new OleDbCommand(sql, connection);
            foreach (object value in values)
            {
                // OleDb binds parameters by position and ignores their names, so the order of
                // values decides which ? each fills; null is sent as DBNull so the column gets
                // NULL.
                command.Parameters.AddWithValue("?", value ?? DBNull.Value);
            }
            command.ExecuteNonQuery();
        }

        #endregion
    }
}

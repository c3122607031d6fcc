/*
 * Brings an OLE DB database in line with the persisted classes. EnsureDBSchema collects each type
 * with a class-level DBDescriptor, works out its table name, and probes the table with a
 * schema-only select. It creates the table when the probe fails, then adds a column for each
 * DBDescriptor property the table lacks. GetPersistentProperties and GetDBType supply column names
 * and SQL types for both steps, and each statement opens and closes its own connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;

using Common;

namespace BusinessObjects
{
	/// <summary>
	/// Creates missing tables and adds missing columns for every type in this assembly and in the
	/// given ones marked with DBDescriptor. Columns are never dropped or altered.
	/// </summary>
	public class TableManager
	{
		/// <summary>
		/// A fresh connection is opened from this for every probe and statement, and none is kept
		/// open between calls.
		/// </summary>
		private string connectionString;

		public TableManager(string connectionString)
		{
			this.connectionString = connectionString;
		}

        /// <summary>
        /// Describes one intended column: its name, SQL type and whether it is the identity.
        /// CreateTable overwrites DBType for identity columns.
        /// </summary>
        private class PersistentPropertyInfo
        {
            public string Name { get; set; }
            public PropertyInfo Info { get; set; }
            public DBDescriptorAttribute Attribute { get; set; }
            public string DBType { get; set; }
            public bool Indexed { get; set; }
            public bool Identity { get; set; }
        }

        /// <summary>
        /// Takes the public properties that carry a DBDescriptor and uses the first such attribute.
        /// The column name is the attribute's Field when set, else the property name. Properties
        /// without the attribute, such as Patient.Egn, get no column, and the result is a List, so
        /// enumerating it twice yields the same objects.
        /// </summary>
        private IEnumerable<PersistentPropertyInfo> GetPersistentProperties(Type type)
        {
            List<PersistentPropertyInfo> persistentProperties = new List<PersistentPropertyInfo>();
            foreach (PropertyInfo info in type.GetProperties())
            {
                object[] attributes = info.GetCustomAttributes(typeof(DBDescriptorAttribute), false);
                if (attributes.Length == 0)
                {
                    continue;
                }

                PersistentPropertyInfo property = new PersistentPropertyInfo();
                DBDescriptorAttribute attribute = attributes[0] as DBDescriptorAttribute;
                string name = String.IsNullOrEmpty(attribute.Field) ? info.Name : attribute.Field;

                bool indexed;
                string dbType = GetDBType(info.PropertyType, attribute, out indexed);

                property.Name = name;
                property.Info = info;
                property.DBType = dbType;
                property.Identity = attribute.IsIdentity;

                persistentProperties.Add(property);
            }

            return persistentProperties;
        }

        /// <summary>
        /// int and long map to INTEGER, double to NUMBER, bool to YESNO, decimal to CURRENCY and
        /// DateTime to datetime. A string maps to TEXT, or to TEXT(n) when Length is positive, so
        /// Length 50 gives TEXT(50). Any other type, enums included, maps to text.
        /// </summary>
        private string GetDBType(Type type, DBDescriptorAttribute dbDescriptor, out bool indexed)
        {
            indexed = false;
            if (type == typeof(int) || type == typeof(long))
            {
                indexed = true;
                return "INTEGER";
            }
            else
                if (type == typeof(double))
                {
                    return "NUMBER";
                }
                else
                    if (type == typeof(string))
                    {
                        if (dbDescriptor.Length > 0)
                        {
                            return "TEXT(" + dbDescriptor.Length + ")";
                        }
                        return "TEXT";
                    }
                    else
                        if (type == typeof(bool))
                        {
                            return "YESNO";
                        }
                        else
                            if (type == typeof(decimal))
                            {
                                return "CURRENCY";
                            }
                            else
                                if (type == typeof(DateTime))
                                {
                                    return "datetime";
                                }

            return "text";
        }

        public void EnsureDBSchema(params Assembly[] otherAssemblies)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // With no arguments only this assembly is scanned. A type listed twice is processed
            // twice, and the second pass finds its table and columns already present.
            Type[] types = assembly.GetTypes().Concat(otherAssemblies.SelectMany(a => a.GetTypes())).ToArray();
            var ts = from t in types
                     from object attribute in t.GetCustomAttributes(typeof(DBDescriptorAttribute), false)
                     select new { Type = t, DBDescriptor = attribute as DBDescriptorAttribute };

            foreach (var item in ts)
            {
                string tableName = item.DBDescriptor.TableName;
                // Without a TableName the class name becomes the table name.
                if (String.IsNullOrEmpty(tableName))
                {
                    tableName = item.Type.Name;
                }
                if (!DoesTableExist(tableName))
                {
                    CreateTable(item.Type, tableName);
                }
                // Also runs right after creation; for a new table every column is found and none
                // is added.
                CheckForNewPersistentFields(tableName, item.Type);
            }
        }

        private void CheckForNewPersistentFields(string tableName, Type type)
        {
            DataTable table = GetTableSchema(tableName);
            var result = GetPersistentProperties(type);
            foreach (var info in result)
            {
                // Names are compared with case-sensitive string equality.
                var found = from DataColumn c in table.Columns
                            where c.ColumnName == info.Name
                            select c;
                DataColumn column = found.FirstOrDefault();
                if (column == null)
                {
                    // Create the column
                    CreateColumn(tableName, info);
                }
            }
        }

        /// <summary>
        /// Builds and runs a statement such as "ALTER TABLE Patient ADD COLUMN Allergy TEXT". A
        /// failing statement throws after the connection has been closed.
        /// </summary>
        private void CreateColumn(string tableName, PersistentPropertyInfo info)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("ALTER TABLE ");
            sb.Append(tableName);
            sb.Append(" ADD COLUMN ");
            sb.Append(info.Name);
            sb.Append(" ");
            sb.Append(info.DBType);

            string sql = sb.ToString();

            OleDbConnection cnn = new OleDbConnection(connectionString);
            OleDbCommand cmd = new OleDbCommand(sql, cnn);
            cnn.Open();
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }
        }

        /// <summary>
        /// Lists every persistent column, giving identity properties the type AUTOINCREMENT, and
        /// then closes the list with a primary key on the first identity property.
        /// </summary>
        private void CreateTable(Type type, string tableName)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("CREATE TABLE ");
            sb.Append(tableName);
            sb.Append(" (");

            IEnumerable<PersistentPropertyInfo> result = GetPersistentProperties(type);
            int max = result.Count();
            int current = 0;
            foreach (PersistentPropertyInfo info in result)
            {
                if (info.Identity)
                {
                    info.DBType = "AUTOINCREMENT";
                }
                sb.Append(String.Format("{0} {1}", info.Name, info.DBType));
                // current counts the columns written, so commas fall between columns and never
                // after the last one.
                if (current++ < max - 1)
                {
                    sb.Append(", ");
                }
            }

            // For AppointmentManipulation this yields "CREATE TABLE AppointmentManipulations
            // (AppointmentManipulationId AUTOINCREMENT, ..., CONSTRAINT
            // AppointmentManipulations_pk PRIMARY KEY (AppointmentManipulationId))". A type with
            // no identity property gets no key.
            PersistentPropertyInfo primaryKey = result.Where(p => p.Identity).FirstOrDefault();
            if (primaryKey != null)
            {
                sb.Append(
                    String.Format(", CONSTRAINT {0}_pk PRIMARY KEY ({1}))",
                    tableName,
                    primaryKey.Name));
            }
            else
            {
                sb.Append(")");
            }

            string sql = sb.ToString();

            OleDbConnection cnn = new OleDbConnection(connectionString);
            OleDbCommand cmd = new OleDbCommand(sql, cnn);
            cnn.Open();
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }
        }

        /// <summary>
        /// The table counts as present when its probe returns a DataTable with at least one column;
        /// any probe failure counts as absent.
        /// </summary>
        private bool DoesTableExist(string tableName)
        {
            DataTable schema = GetTableSchema(tableName);
            return schema != null && schema.Columns.Count > 0;
        }

        /// <summary>
        /// Reads only the column schema of a select over the whole table, so no rows are fetched.
        /// Any exception, such as a missing table, returns null, and the connection is closed in
        /// every case.
        /// </summary>
        private DataTable GetTableSchema(string tableName)
        {
            OleDbConnection cnn = new OleDbConnection(connectionString);
            cnn.Open();

            OleDbCommand cmd = new OleDbCommand(String.Format("select * from {0}", tableName));

            cmd.Connection = cnn;
            DataTable dt = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = cmd;

            try
            {
                da.FillSchema(dt, SchemaType.Source);

                return dt;
            }
            catch
            {
                return null;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }
        }
    }
}

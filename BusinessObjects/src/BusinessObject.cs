using System;
using System.Data;
using System.Reflection;
using Common;

namespace BusinessObjects
{
    /// <summary>
    /// Base class for the objects, kept in the database.
    /// </summary>
    public abstract class BusinessObject : IBusinessObject, ICloneable
    {
        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessObject"/> class.
        /// </summary>
        protected BusinessObject() { }

        #endregion

        #region public methods

        /// <summary>
        /// Fills the properties, marked with DBDescriptor, from the specified data row.
        /// </summary>
        /// <param name="row">The row.</param>
        public virtual void InitializeFromDataRow(DataRow row)
        {
            // Every public property is scanned, but only those carrying a DBDescriptor attribute
            // are read; the column name falls back to the property name when Field is empty.
            Type type = GetType();
            foreach (PropertyInfo property in type.GetProperties())
            {
                foreach (DBDescriptorAttribute descriptor in property.GetCustomAttributes(typeof(DBDescriptorAttribute), false))
                {
                    string fieldName = descriptor.Field;
                    if (String.IsNullOrEmpty(fieldName))
                    {
                        fieldName = property.Name;
                    }

                    // A DBNull column leaves the property at its current value, so defaults set by
                    // the constructor or field initializers survive.
                    if (row[fieldName] != DBNull.Value)
                    {
                        if (property.PropertyType == typeof(string))
                        {
                            string value = row[fieldName].ToString();
                            // The "&kav;" token in stored text is turned back into a double quote
                            // before the value reaches the property.
                            value = value.Replace("&kav;", "\"");
                            property.SetValue(this, value, null);
                        }
                        else
                        {
                            // The raw column value is assigned as is, so the column type must
                            // match the property type or SetValue throws.
                            property.SetValue(this, row[fieldName], null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a copy of all writable properties.
        /// </summary>
        public virtual object Clone()
        {
            Type type = GetType();
            // Activator.CreateInstance requires a public parameterless constructor on the concrete
            // type.
            object clone = Activator.CreateInstance(type);
            foreach (PropertyInfo property in type.GetProperties())
            {
                if (property.CanWrite)
                {
                    // The copy is shallow: reference-typed values are shared between the original
                    // and the clone, and read-only properties are skipped.
                    property.SetValue(clone, property.GetValue(this, null), null);
                }
            }
            return clone;
        }

        #endregion
    }
}

/*
 * Turns the first table of a DataSet into business objects, one per row and in row order, which
 * Cache.Keep relies on when it pairs list items with rows. The untyped list is the typed one built
 * for IBusinessObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Common;

namespace SystemService
{
    /// <summary>
    /// Makes business objects from rows: the IInstanceBuilder named by the class's DBDescriptor
    /// Builder (else DefaultInstanceBuilder) creates each one, InitializeFromDataRow fills it.
    /// </summary>
    public class ObjectLoader : IObjectLoader
    {
        public ArrayList MakeObjectListFromDataSet(Type type, DataSet ds)
        {
            return new ArrayList(MakeTypedListFromDataSet<IBusinessObject>(type, ds));
        }

        public List<T> MakeTypedListFromDataSet<T>(Type type, DataSet ds) where T : IBusinessObject
        {
            IInstanceBuilder builder = GetBuilder(type);
            var list = new List<T>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // The builder only creates the object; the row's values are filled in by the
                // object itself right after.
                IBusinessObject item = builder.CreateInstance(row);
                item.InitializeFromDataRow(row);
                // Throws InvalidCastException when the built object is not a T.
                list.Add((T)item);
            }
            return list;
        }

        private static IInstanceBuilder GetBuilder(Type type)
        {
            DBDescriptorAttribute descriptor = DatabaseService.GetClassDescriptor(type);
            if (descriptor != null && !String.IsNullOrEmpty(descriptor.Builder))
            {
                // A new builder is created on each call; GetType with throwOnError true throws if
                // the name cannot be resolved, and a name without an assembly is looked for only
                // in the calling assembly and mscorlib.
                return (IInstanceBuilder)Activator.CreateInstance(Type.GetType(descriptor.Builder, true));
            }
            return new DefaultInstanceBuilder(type);
        }
    }
}

/*
 * Creates an instance of a fixed type through its parameterless constructor; the DataRow argument
 * is ignored.
 */
using System;
using System.Data;

namespace Common
{
    public class DefaultInstanceBuilder : IInstanceBuilder
    {
        private Type type;

        public DefaultInstanceBuilder(Type type)
        {
            this.type = type;
        }

        #region IInstanceBuilder Members

        public IBusinessObject CreateInstance(DataRow dataRow)
        {
            // The cast fails if the type does not implement IBusinessObject.
            return (IBusinessObject)Activator.CreateInstance(this.type);
        }

        #endregion
    }
}

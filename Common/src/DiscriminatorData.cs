/*
 * Pairs a column name with a value; both properties are freely settable.
 */
namespace Common
{
    public class DiscriminatorData
    {
        public string ColumnName
        {
            get;
            set;
        }

        public object ColumnValue
        {
            get;
            set;
        }
    }
}

/*
 * Contract for factories returning an IBusinessObject for a given DataRow.
 */
using System.Data;

namespace Common
{
    public interface IInstanceBuilder
   {
      IBusinessObject CreateInstance(DataRow dataRow);
   }
}

/*
 * Contract for objects that fill their own state from a DataRow.
 */
using System.Data;

namespace Common
{
   public interface IBusinessObject
   {
      void InitializeFromDataRow(DataRow row);
   }
}

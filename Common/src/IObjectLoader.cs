using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Data;

namespace Common
{
   /// <summary>
   /// Builds a collection (object array list or typed list) from a data set
   /// </summary>
   public interface IObjectLoader
   {
      ArrayList MakeObjectListFromDataSet(Type type, DataSet ds);
      /// <summary>
      /// Type and T are passed separately, so the queried type need not be T itself.
      /// </summary>
      List<T> MakeTypedListFromDataSet<T>(Type type, DataSet ds) where T : IBusinessObject;  
   }
}

using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;

namespace Common
{
   /// <summary>
   /// Exposes methods to query and manipulate a data base.
   /// The db must have an OBD mapping (see the DBDescriptorAttribute)
   /// </summary>
   public interface ISystemService
   {
       /// <summary>
       /// Replaceable through the setter. The Find overloads return either an ArrayList or a
       /// List&lt;T&gt;, matching IObjectLoader's two methods.
       /// </summary>
       IObjectLoader ObjectLoader
       {
           get;
           set;
       }

       /// <summary>
       /// The interface fixes no range, so each implementation decides what zero or a negative
       /// value means.
       /// </summary>
       int MaxRecordCount
       {
           get;
           set;
       }

      #region Primitive methods
      /// <summary>
      /// Builds a query against the designated business object type
      /// </summary>
      /// <param name="type">The type being queried</param>
      /// <returns>An array containing the business objects</returns>
      ArrayList Find(Type type);
      /// <summary>
      /// Builds a query against the designated business object type, ordered 
      /// by certain criteria
      /// </summary>
      /// <param name="type">The type being queried</param>
      /// <param name="orderBy">the order criteria</param>
      /// <returns>An array containing the business objects</returns>
      ArrayList Find(Type type, string orderBy);
      /// <summary>
      /// Builds a query against the designated business object type, filtered by the Constraint objects
      /// </summary>
      /// <param name="type">The type being queried</param>
      /// <param name="constraint">the constraints on the fields</param>
      /// <returns>An array containing the business objects</returns>
      ArrayList Find(Type type, Constraint constraint);
      /// <summary>
      /// Builds a query against the designated business object type, filtered by the Constraint and (optionally) ordered
      /// by certain criteria
      /// </summary>
      /// <param name="type">The type being queried</param>
      /// <param name="constraint">the constraints on the fields</param>
      /// <param name="orderBy">the order criteria</param>
      /// <returns>An array containing the business objects</returns>
      ArrayList Find(Type type, Constraint constraint, string orderBy);
      /// <summary>
      /// Builds a query against the designated business object type
      /// </summary>
      /// <param name="type">The type being queried</param>
      /// <returns>An typed List of T containing the business objects</returns>
      List<T> Find<T>(Type type) where T : IBusinessObject;
      /// <summary>
      /// Builds a query against the designated business object type, filtered by the Constraint objects
      /// </summary>
      /// <param name="type">The type being queried</param>
      /// <param name="constraint">the constraints on the fields</param>
      /// <returns>An typed List of T containing the business objects</returns>
      List<T> Find<T>(Type type, Constraint constraint) where T : IBusinessObject;
      /// <summary>
      /// Builds a query against the designated business object type, filtered by the Constraint and (optionally) ordered
      /// by certain criteria
      /// </summary>
      /// <param name="type">The type being queried</param>
      /// <param name="constraint">the constraints on the fields</param>
      /// <param name="orderBy">the order criteria</param>
      /// <returns>An typed List of T containing the business objects</returns>
      List<T> Find<T>(Type type, Constraint constraint, string orderBy) where T : IBusinessObject;
      /// <summary>
      /// Builds a query against the designated business object type, filtered by the Constraint objects
      /// Type is given by the type. Field descriptors must exist indicating the type to the base object.
      /// </summary>
      /// <param name="constraint">the constraints for the "find" query</param>
      /// <returns>An typed List of T containing the business objects</returns>
      List<T> Find<T>(Constraint constraint) where T: IBusinessObject;
      /// <summary>
      /// Builds a query against the designated business object type, not filtered by 
      /// constraints.Type is given by the type. Field descriptors must exist indicating 
      /// the type to the base object.
      /// </summary>
      /// <returns>An typed List of T containing the business objects</returns>
      List<T> Find<T>() where T : IBusinessObject;
      /// <summary>
      /// Saves (inserts) a record into the data base
      /// </summary>
      /// <param name="businessObject">the object with the data</param>
      /// <returns>the count of inserted records</returns>
      int Add(object businessObject);
      /// <summary>
      /// Updates a series of records in the database. Uses the Constraint object
      /// to determine what records to update
      /// </summary>
      /// <param name="businessObject">the object with the data</param>
      /// <param name="constraint">the Constraint to be used for the update</param>
      void Update(object businessObject, Constraint constraint);
      /// <summary>
      /// Deletes a series of records in the database. Uses the Constraint object
      /// to determine what records to delete
      /// </summary>
      /// <param name="businessObject">the object with the data</param>
      /// <param name="constraint">the Constraint to be used for the Delete</param>
      void Delete(object businessObject, Constraint constraint);
      /// <summary>
      /// Executes a (select) SQL string outside the boundaries of the
      /// DB mapping. The returned object is a DataTable (one table)
      /// </summary>
      /// <param name="sql">The sql sentence (Select * From Foo)</param>
      /// <returns>A DataTable object</returns>
      DataTable ExecuteSelectSQL(string sql);


      #endregion
   }
}

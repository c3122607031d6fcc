using System;

namespace Common
{
   /// <summary>
   /// Descriptive information for class to OBD mapping
   /// </summary>
   [AttributeUsage(AttributeTargets.Class|AttributeTargets.Property)]
   public sealed class DBDescriptorAttribute : System.Attribute
   {
      string field;
      int length;
      string tableName;
      /// <summary>
      /// Defaults to true, so a column is inserted unless MustInsert or IsIdentity changes it.
      /// </summary>
      bool mustInsert = true;

      /// <summary>
      /// Whether a column is inserted in the table (db)
      /// </summary>
      public bool MustInsert
      {
         get { return this.mustInsert; }
         set { this.mustInsert = value; }
      }
      /// <summary>
      /// Indicates whether a column is identity
      /// </summary>
      public bool IsIdentity
      {
         // IsIdentity is the negation of MustInsert over the same field. Setting IsIdentity to
         // true sets MustInsert to false, and whichever of the two is assigned last wins.
         get { return !this.mustInsert; }
         set { this.mustInsert = !value; }
      }
      /// <summary>
      /// The corresponding OBD field
      /// </summary>
      public string Field
      {
         get { return this.field; }
         set { this.field = value; }
      }
      /// <summary>
      /// The OBD field length
      /// </summary>
      public int Length
      {
         get { return this.length; }
         set { this.length = value; }
      }
      /// <summary>
      /// the OBD field table
      /// </summary>
      public string TableName
      {
         get { return this.tableName; }
         set { this.tableName = value; }
      }
      /// <summary>
      /// Allows custom builder to be used
      /// </summary>
      public string Builder
      {
          get;
          set;
      }
   }
}

/*
 * Builds one SQL comparison fragment at construction, formatting the value according to which
 * constructor overload is called, and exposes the finished text through SqlString. Field and
 * operand are inserted verbatim, and a null field or operand throws ArgumentNullException in every
 * overload.
 */
using System;
using System.Globalization;

namespace Common
{
   public class Expression
   {
      private string sqlString;
      private string field;
      private string operand;
      private string stringValue;
      private DateTime dateValue;
      private double numberValue;
      private bool boolValue;

      /// <summary>
      /// For string values
      /// </summary>
      /// <param name="field"></param>
      /// <param name="operand"></param>
      /// <param name="stringValue"></param>
      public Expression(string field, string operand, string stringValue)
      {
         if (field == null) throw new ArgumentNullException("field");
         if (operand == null) throw new ArgumentNullException("operand");
         // Only this overload rejects a null value, because the string is searched and escaped
         // below.
         if (stringValue == null) throw new ArgumentNullException("stringValue");

		 this.field = field;
		 // Any percent sign switches the operand to LIKE, so new Expression("Name", "=", "a%")
		 // yields Name LIKE "a%" instead of an equality test.
		 this.operand = (stringValue.IndexOf("%") >= 0 ? "LIKE" : operand);
		 this.stringValue = stringValue;
		 // Embedded double quotes are doubled inside the quoted value, so a"b becomes "a""b"; the
		 // surrounding spaces let fragments be concatenated.
		 this.sqlString = String.Format(" {0} {1} \"{2}\" ", field, this.operand , stringValue.Replace("\"", "\"\""));
      }
      /// <summary>
      /// For date values
      /// </summary>
      /// <param name="field"></param>
      /// <param name="operand"></param>
      /// <param name="dateValue"></param>
      public Expression(string field, string operand, DateTime dateValue)
      {
         if (field == null) throw new ArgumentNullException("field");
         if (operand == null) throw new ArgumentNullException("operand");
         this.field = field;
         this.operand = operand;
         this.dateValue = dateValue;
         // The date is written month first with the invariant culture between # marks, and the
         // time of day is dropped.
         this.sqlString = String.Format(" {0} {1} #{2}# ", field, operand, dateValue.ToString("MM/dd/yyyy",CultureInfo.InvariantCulture));
      }
      /// <summary>
      /// For numerical values
      /// </summary>
      /// <param name="field"></param>
      /// <param name="operand"></param>
      /// <param name="numberValue"></param>
      public Expression(string field, string operand, double numberValue)
      {
         if (field == null) throw new ArgumentNullException("field");
         if (operand == null) throw new ArgumentNullException("operand");
         this.field = field;
         this.operand = operand;
         this.numberValue = numberValue;
         // The invariant culture keeps the decimal separator a dot in every locale, so 1.5 is
         // written 1.5, never 1,5.
         this.sqlString = String.Format(" {0} {1} {2} ", field, operand, numberValue.ToString(CultureInfo.InvariantCulture));
      }
      /// <summary>
      /// For boolean values
      /// </summary>
      /// <param name="field"></param>
      /// <param name="operand"></param>
      /// <param name="boolValue"></param>
      public Expression(string field, string operand, bool boolValue)
      {
         if (field == null) throw new ArgumentNullException("field");
         if (operand == null) throw new ArgumentNullException("operand");
         this.field = field;
         this.operand = operand;
         this.boolValue = boolValue;
         // The bool is formatted by its ToString, giving True or False rather than 1 or 0.
         this.sqlString = String.Format(" {0} {1} {2} ", field, operand, boolValue);
      }
      public string SqlString
      {
         get { return this.sqlString; }
      }
   }
}

/*
 * Holds an ordered list of Expression objects that together describe a filter. Callers add
 * expressions and then enumerate them, and ClearExpressions empties the list so the same instance
 * can be refilled.
 */
using System.Collections.Generic;

namespace Common
{
   public class Constraint : IEnumerable<Expression>
   {
      /// <summary>
      /// Starts with one entry from the constructor; entries keep insertion order, and duplicates
      /// or nulls are stored as given.
      /// </summary>
      private List<Expression> expressions = new List<Expression>();
      public Constraint(Expression expression)
      {
         this.expressions.Add(expression);
      }
      public void AddExpression(Expression expression)
      {
         this.expressions.Add(expression);
      }
      /// <summary>
      /// Clear all the expressions (useful when a Constraint is used more than once
      /// </summary>
      public void ClearExpressions()
      {
         this.expressions.Clear();
      }
      /// <summary>
      /// expression count
      /// </summary>
      public int Count
      {
         get { return this.expressions.Count; }
      }
      #region IEnumerable Members

      public IEnumerator<Expression> GetEnumerator()
      {
          return this.expressions.GetEnumerator();
      }

      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
      {
          return this.expressions.GetEnumerator();
      }

      #endregion
   }
}

/*
 * Provides extension helpers: Execute runs a delegate on each item of a sequence in order, and the
 * To methods convert values through System.Convert.
 */
using System;
using System.Collections.Generic;

namespace Common
{
   public static class Extensions
   {
       public delegate void Action<T>(T item);

       public static void Execute<T>(this IEnumerable<T> sequence, Action<T> action)
       {
           foreach (var item in sequence)
               action(item);
       }

       public static double ToDouble<T>(this T element) where T: struct
       {
           return Convert.ToDouble(element);
       }
       public static decimal ToDecimal<T>(this T element) where T : struct
       {
           return Convert.ToDecimal(element);
       }
       /// <summary>
       /// Unparsable text gives 0 instead of an exception; overflow still throws, and a null string
       /// converts to 0.
       /// </summary>
       public static decimal ToDecimal(this string element)
       {
          try
          {
             return Convert.ToDecimal(element);
          }
          catch (FormatException)
          {
             return 0.0M;
          }
       }  
       
       public static int ToInt<T>(this T element) where T : struct
       {
           // Convert.ToInt32 rounds fractional values to the nearest even integer, so 2.5 gives 2
           // and 3.5 gives 4.
           return Convert.ToInt32(element);
       }
       public static long ToLong<T>(this T element) where T : struct
       {
           return Convert.ToInt64(element);
       }

   }
}

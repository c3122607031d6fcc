/*
 * Converts coordinates between an image's actual size and a fixed standard scale of 10000 units,
 * rounding each result to an int.
 */
using System;

namespace OrthoAnalysisBusinessObjects
{
    public static class OrthoScale
    {
        public const int STANDARD_SIZE = 10000;
        private static double standardRatio = 1.4184549356223175;

        public static int ConvertToStandard(int standardSize, int actualSize, int actualValue)
        {            
            // Example: actualSize 2000 gives ratio 5.0, so actualValue 500 becomes 2500. An
            // actualSize of zero makes the ratio infinite, and Convert.ToInt32 then throws
            // OverflowException.
            double ratio = Convert.ToDouble(standardSize)/Convert.ToDouble(actualSize);
            int returnValue = Convert.ToInt32(actualValue*ratio);
            return returnValue;
        }

        public static int ConvertToStandard(int actualSize, int actualValue)
        {
            return ConvertToStandard(STANDARD_SIZE, actualSize, actualValue);
        }

        public static int ConvertToActual(int standardSize, int actualSize, int standardValue)
        {
            double ratio = Convert.ToDouble(standardSize)/Convert.ToDouble(actualSize);
            // Inverse of ConvertToStandard: 2500 at actualSize 2000 divides by 5.0 back to 500.
            // Convert.ToInt32 rounds halves to even.
            int returnValue = Convert.ToInt32(standardValue/ratio);
            return returnValue;
        }

        public static int ConvertToActual(int actualSize, int standardValue)
        {
            return ConvertToActual(STANDARD_SIZE, actualSize, standardValue);
        }


        /// <summary>
        /// A process-wide value that any caller can replace; none of the conversions in this class
        /// use it.
        /// </summary>
        public static double StandardRatio
        {
            get { return standardRatio; }
            set { standardRatio = value; }
        }
    }
}

/*
 * Computes whole years of age, taking off one year when the birthday has not yet come on the
 * reference date, which defaults to today.
 */
using System;

namespace BusinessObjects
{
    public static class AgeCalculator
    {
        public static int CalculateAge(DateTime dateOfBirth)
        {
            return CalculateAge(dateOfBirth, DateTime.Today);
        }

        public static int CalculateAge(DateTime dateOfBirth, DateTime referenceDate)
        {
            int age = referenceDate.Date.Year - dateOfBirth.Year;

            // A birthday still ahead this year takes off one year; AddYears turns a 29 February
            // birth date into 28 February in non-leap years.
            if (dateOfBirth.AddYears(age) > referenceDate.Date)
                age--;

            return age;
        }
    }
}

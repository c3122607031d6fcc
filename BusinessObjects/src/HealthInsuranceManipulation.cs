/*
 * Manipulation variant stored in the Manipulations table whose HealthInsurance flag is fixed to
 * true and which keeps its own HIPrice value.
 */
using Common;

namespace BusinessObjects
{
    [DBDescriptor(TableName = "Manipulations")]
    public class HealthInsuranceManipulation : Manipulation
    {
        decimal hiPrice;

        [DBDescriptor]
        public override decimal HIPrice
        {
            get { return hiPrice; }
            set { hiPrice = value; }
        }

        [DBDescriptor]
        public override bool HealthInsurance
        {
            get { return true; }
            // Assignments are discarded, so this type always reports true.
            set { }
        }

        public override string ToString()
        {
            // A fixed label comes before the name and code.
            return string.Format("НЗОК - {0}, {1}", Name, Code);
        }
    }
}

/*
 * Values behind Patient.Sex, stored as the integers 0, 1 and 2 in DBSex.
 */
namespace BusinessObjects
{
    public enum PatientSex
    {
        None,
        Male,
        Female
    }
}

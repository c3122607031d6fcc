/*
 * Two license levels, Nano and Standard, numbered 0 and 1 by declaration order.
 */
namespace BusinessObjects
{
    public enum LicenseVersion
    {
        Nano,
        Standard
    }
}

// Stand-in for the outside report viewer library (Microsoft.Reporting.WinForms): a rendering
// warning. The stand-in renderer raises none; the program only declares arrays of this type.
namespace Microsoft.Reporting.WinForms
{
    public sealed class Warning
    {
    }
}

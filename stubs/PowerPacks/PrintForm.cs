// Stand-in for the PowerPacks printing library, which can't be had here; it prints nothing.
namespace Microsoft.VisualBasic.PowerPacks.Printing
{
    public class PrintForm
    {
    }
}

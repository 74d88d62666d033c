// Stand-in for Ac.WpfControls: the numeric up-down control, created only to load the library.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}

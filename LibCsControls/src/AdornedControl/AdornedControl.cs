using System.Windows.Controls;

namespace LibCsControls.AdornedControl
{
    /// <summary>
    /// Content host that views use as the element their adorners (AdornerBehavior attached
    /// properties) are set on.
    /// </summary>
    public class AdornedControl : ContentControl
    {
    }
}

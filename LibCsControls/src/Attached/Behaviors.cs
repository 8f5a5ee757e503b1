/*
 * A List of System.Windows.Interactivity Behavior objects under its own type name.
 */
using System.Collections.Generic;
using System.Windows.Interactivity;

namespace LibCsControls.Attached
{
    public class Behaviors : List<Behavior>
    {
    }
}

/*
 * A List of System.Windows.Interactivity TriggerBase objects under its own type name.
 */
using System.Collections.Generic;
using System.Windows.Interactivity;

namespace LibCsControls.Attached
{
    public class Triggers : List<TriggerBase>
    {
    }
}

/*
 * Declares an indexer that reads and writes a nullable flag for each object key.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace LibCsControls.Behaviors
{
    public interface IExpanderStateStorage
    {
        bool? this[object Key] { get; set; }
    }
}

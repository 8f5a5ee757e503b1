/*
 * Design-time display settings for a log source: a color and one visibility flag per log level,
 * each wrapped in an EditableValue and exposed as IValue.
 */
using System.Windows.Media;    

using LibCsServices;

using CoreCs.Values.common.Value;


namespace GkLogView.DesignViewModels
{
    public
    class
    DesignSourcerViewModel
    {
        /// <summary>
        /// Setters are private, so only the constructor assigns these wrappers.
        /// </summary>
        public IValue< System.Windows.Media.Color > Color { get; private set; }
        public IValue< bool > ShowDebug { get; private set; }
        public IValue< bool > ShowTrace { get; private set; }
        public IValue< bool > ShowInfo { get; private set; }
        public IValue< bool > ShowWarning { get; private set; }
        public IValue< bool > ShowError { get; private set; }
        public IValue< bool > ShowFatal { get; private set; }

        public
        DesignSourcerViewModel()
        {
            
            // FromRgb with 120, 250, 190 yields an opaque color, since alpha is set to 255.
            Color       = new EditableValue< System.Windows.Media.Color >(  System.Windows.Media.Color.FromRgb( 120, 250, 190 )  );

            // The flags alternate so the designer shows both states: Trace, Warning and Fatal are
            // true, and Debug, Info and Error are false.
            ShowDebug = new EditableValue< bool >(  false  );
            ShowTrace = new EditableValue< bool >(  true  );
            ShowInfo  = new EditableValue< bool >(  false  );

            ShowWarning   = new EditableValue< bool >(  true  );
            ShowError     = new EditableValue< bool >(  false  );
            ShowFatal     = new EditableValue< bool >(  true  );

        }
    }
}

/*
 * Code-behind for a dialog window bound to DialogMessageViewModel. The parameterless constructor
 * passes a null view model to the other constructor. That constructor hands the base window custom
 * mode, no default button and inline info-bar messages, then loads the XAML content.
 */
using System.Windows.Resources;
using LibCsBaseControls;


namespace LibCsControls.Dialogs
{
    [ViewModelType(typeof(DialogMessageViewModel))]
    public partial class DialogMessageBox
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public DialogMessageBox():this(null)
        { }

        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public DialogMessageBox(DialogMessageViewModel ViewModel)
            : base(ViewModel, Catel.Windows.DataWindowMode.Custom, null, Catel.Windows.DataWindowDefaultButton.None, true, Catel.Windows.InfoBarMessageControlGenerationMode.Inline)
        {
            InitializeComponent();
        }

    }    
}

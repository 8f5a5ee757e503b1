/*
 * Code-behind for the information dialog window bound to InfoMessageViewModel. Like the question
 * dialog, its parameterless constructor passes a null view model, and the base window gets custom
 * mode, no default button and inline info-bar messages.
 */
using System.Windows.Resources;
using LibCsBaseControls;


namespace LibCsControls.Dialogs
{
    [ViewModelType(typeof(InfoMessageViewModel))]
    public partial class InfoMessageBox
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public InfoMessageBox():this(null)
        { }

        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public InfoMessageBox(InfoMessageViewModel ViewModel)
            : base(ViewModel, Catel.Windows.DataWindowMode.Custom, null, Catel.Windows.DataWindowDefaultButton.None, true, Catel.Windows.InfoBarMessageControlGenerationMode.Inline)
        {
            InitializeComponent();
        }

    }    
}

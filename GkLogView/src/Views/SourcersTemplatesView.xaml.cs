/*
 * Code-behind for the sourcer templates screen that only loads its XAML. The attribute ties it to
 * SourcersTemplatesViewModel, and SourcersTemplatesNavigationHandler registers its Esc handling.
 */
using System.Windows;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using GkLogViewLib.ViewModels;

namespace GkLogView.Views
{
    /// <summary>Взаимодействие с логикой для SourcersTemplatesView.xaml</summary>
    [ViewModelType(typeof(SourcersTemplatesViewModel))]
    public partial class SourcersTemplatesView : GkScreenControl
    {
        #region Constructors

        /// <summary>Конструктор по умолчанию</summary>
        public SourcersTemplatesView()
        {
            InitializeComponent();
        }

        #endregion
    }
}

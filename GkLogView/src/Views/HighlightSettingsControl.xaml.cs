/*
 * Code-behind for the highlight settings control: the ViewModelType attribute pairs it with
 * HighlightSettingsViewModel, and the constructor only builds the XAML-defined content through
 * InitializeComponent.
 */
using System.Drawing;
using System.Windows;
using Catel.Windows.Markup;
using GkLogViewLib.ViewModels;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ColorConverter = System.Windows.Media.ColorConverter;

namespace GkLogView.Views
{
    /// <summary>
    ///     Interaction logic for HighlightSettingsControl.xaml
    /// </summary>
    /// 
    [ViewModelType(typeof(HighlightSettingsViewModel))]
    public partial class HighlightSettingsControl
    {
        public HighlightSettingsControl()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF view linked by attribute to ConfigurationViewModel; its constructor only
 * builds the content declared in the XAML.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

using ObraLix.ViewModels.Configuration;

using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration
{
    /// <summary>Interaction logic for ConfigurationView.xaml.</summary>
    [LibCsBaseControls.ViewModelType(typeof(ConfigurationViewModel))]
    public partial class ConfigurationView
    {
        /// <summary>
        /// The constructor is left out of code coverage measurement.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ConfigurationView()
        {
            InitializeComponent();
        }
    }
}

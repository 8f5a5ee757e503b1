/*
 * Code-behind for a list-item control tied to PayModeReadOnlyViewModel by its attribute; it adds
 * nothing beyond loading its XAML layout.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using ObraLix.ViewModels.Configuration.PayMode;
using LibCsBaseControls;
using LibCsServices.KeyboardNavigation;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Configuration.PayMode
{
	/// <summary>
	/// Логика взаимодействия для PayModeListItemControl.xaml
	/// </summary>
	[ViewModelType(typeof(PayModeReadOnlyViewModel))]
	public partial class PayModeListItemControl
	{
		[ExcludeFromCodeCoverage]
		public PayModeListItemControl()
		{
			// Builds the elements declared in the paired XAML.
			this.InitializeComponent();
		}
	}
}

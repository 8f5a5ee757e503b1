/*
 * Code-behind for a XAML control whose view model type is GkPopupContentViewModelBase; its
 * coverage-excluded constructor only loads the markup through InitializeComponent.
 */
#pragma warning disable 1591
#region

using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels;
using LibCsBaseControls.Common;
using LibCsBaseControls;

#endregion

namespace GasKitUI.Views.Configuration.Terminal
{
	[ViewModelType(typeof (GkPopupContentViewModelBase))]
	public partial class AvailableLanguagesControl
	{
		[ExcludeFromCodeCoverage]
		public AvailableLanguagesControl()
		{
			InitializeComponent();
		}
	}
}
#pragma warning restore 1591

/*
 * Code-behind for the USB scanner params control. Whenever the view model changes, it takes four
 * validators from UsbParamsViewModel and sets them on the full-text, prefix, suffix and read-delay
 * elements. If the view model is absent or of another type, it clears all four instead. It also
 * hands its Selector element to the view model as RangeSelector.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Configuration.PayMode.Params;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.Station;
using ObraLix.ViewModels.Configuration.Scanner.Params;
using LibCsControls;
using LibCsControls.Attached.Adorners;
using ObraLix.Localization;
using ObraLix.Models.Configuration.PayMode.Params;
using ObraLix.ViewModels.Configuration;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.Scanner;

namespace GasKitUI.Views.Configuration.Scanner.Params
{
	/// <summary>
	/// Interaction logic for UsbParamsControl.xaml
	/// </summary>
	[ViewModelType(typeof(UsbParamsViewModel))]
	public partial class UsbParamsControl
	{
		#region Constructors and Destructors

		[ExcludeFromCodeCoverage]
		public UsbParamsControl()
		{
			InitializeComponent();
		}
		#endregion

		protected override void OnViewModelChanged()
		{
			base.OnViewModelChanged();

			// vm is non-null exactly when the type test below passes, so both checks pick the same
			// case.
			var vm = ViewModel as UsbParamsViewModel;

			if (this.ViewModel is UsbParamsViewModel)
			{
				this.fullTextBox.SetValue(ValidateableControlAdorner.ValidationModelProperty, (ViewModel as UsbParamsViewModel).FullStringValidator);
				this.prefixBox.SetValue(ValidateableControlAdorner.ValidationModelProperty, (ViewModel as UsbParamsViewModel).PrefixValidator);
				this.suffixBox.SetValue(ValidateableControlAdorner.ValidationModelProperty, (ViewModel as UsbParamsViewModel).SuffixValidator);
				this.ReadDelay.SetValue(ValidateableControlAdorner.ValidationModelProperty, (ViewModel as UsbParamsViewModel).ReadDelayValidator);
			}
			else
			{
				// ClearValue drops the local value on each element, removing validators set for an
				// earlier view model.
				this.fullTextBox.ClearValue(ValidateableControlAdorner.ValidationModelProperty);
				this.prefixBox.ClearValue(ValidateableControlAdorner.ValidationModelProperty);
				this.suffixBox.ClearValue(ValidateableControlAdorner.ValidationModelProperty);
				this.ReadDelay.ClearValue(ValidateableControlAdorner.ValidationModelProperty);
			}
			// Runs after the validator step; with no matching view model, Selector is not passed
			// on and RangeSelector is left as it was.
			if (vm != null)
			{
				vm.RangeSelector = Selector;
			}
		}
	}
}

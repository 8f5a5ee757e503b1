/*
 * Code-behind for the pay mode editor view, plus a template selector. The view moves focus to
 * DisplayName by default. When its view model changes, it attaches validation models to two named
 * elements or detaches them. The selector returns GncParamsTemplate for ISolroZoCardsParams items
 * and GenericTemplate for anything else.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using ObraLix.ViewModels.Configuration.PayMode;
using LibCsServices.KeyboardNavigation;
using ObraLix.Localization;
using ObraLix.Models.Configuration.PayMode.Params;
using ObraLix.Models.Configuration.PayMode;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls.Attached.Adorners;


namespace GasKitUI.Views.Configuration.PayMode
{
	/// <summary>
	/// Interaction logic for PayModeEditorView.xaml
	/// </summary>
	[ViewModelType(typeof(PayModeEditorViewModel))]
	public partial class PayModeEditorView
	{
		#region Public Methods and Operators

		/// <summary>
		/// Passes on FocusHelper.Focus's result for the DisplayName element.
		/// </summary>
		protected override bool SetDefaultFocus()
		{
			return FocusHelper.Focus("DisplayName", DisplayName);
		}


		[ExcludeFromCodeCoverage]
		public PayModeEditorView()
		{
			this.InitializeComponent();
		}

		#endregion

		/// <summary>
		/// Base handling runs first, then the adorner validation models are swapped to match the
		/// new view model.
		/// </summary>
		protected override void OnViewModelChanged()
		{
			base.OnViewModelChanged();
			var vm = this.ViewModel as PayModeEditorViewModel;
			if (vm != null)
			{
				commonOptionsPresenter.SetValue(ValidateableControlAdorner.ValidationModelProperty, vm.GncTabControlValidationHelper);
				activationKindsBox.SetValue(ValidateableControlAdorner.ValidationModelProperty, vm.CardMaskValidationListHelper);
			}
			else
			{
				// A null or differently typed view model clears both properties, so no helpers
				// from an earlier view model stay attached.
				activationKindsBox.ClearValue(ValidateableControlAdorner.ValidationModelProperty);
				commonOptionsPresenter.ClearValue(ValidateableControlAdorner.ValidationModelProperty);
			}
		}
	}

	internal class PayModeEditorGenericParamsTemplateSelector : DataTemplateSelector
	{
		#region Public Properties

		public DataTemplate GenericTemplate { get; set; }

		public DataTemplate GncParamsTemplate { get; set; }

		#endregion

		#region Public Methods and Operators

		/// <summary>
		/// A null Item fails the is test and falls through to GenericTemplate.
		/// </summary>
		public override DataTemplate SelectTemplate(object Item, DependencyObject Container)
		{
			if (Item is ISolroZoCardsParams)
			{
				return this.GncParamsTemplate;
			}

			return this.GenericTemplate;
		}

		#endregion
	}
}

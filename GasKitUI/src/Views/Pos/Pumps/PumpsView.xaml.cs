/*
 * Code-behind for the pump status screen, bound to PumpsScreenViewModel, that lets menu items
 * change how many columns the pump panel shows. Each click handler finds the ElasticWrapPanel
 * named "contentPanel" among the view's visual children and sets its Columns to that item's fixed
 * count: 1 to 6, 8, 10 or 12. If the panel is not found, the click changes nothing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.Pos.Pumps;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;
using LibCsControls;

namespace GasKitUI.Views.Pos.Pumps
{
	/// <summary>
	/// Экран "Состояние ТРК"
	/// </summary>
	[ViewModelType(typeof(PumpsScreenViewModel))]
	public partial class PumpsView : GkScreenControl
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		[ExcludeFromCodeCoverage]
		public PumpsView()
		{
			// This loads the XAML content, and the handlers' "contentPanel" search only finds
			// something once this visual tree exists.
			InitializeComponent();
		}

		private void MenuItem1_OnClick(object Sender, RoutedEventArgs E)
		{
			// The panel is looked up again on every click rather than kept in a field.
			var tarif = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			// A missing panel leaves the current column count as it is.
			if (tarif != null) {
				tarif.Columns = 1;
			}
		}

		private void MenuItem2_OnClick(object Sender, RoutedEventArgs E)
		{
			var tarif = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if (tarif != null) {
				tarif.Columns = 2;
			}

		}

		private void MenuItem3_OnClick(object Sender, RoutedEventArgs E)
		{
			var tarif = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if (tarif != null) {
				tarif.Columns = 3;
			}

		}

		private void MenuItem4_OnClick(object Sender, RoutedEventArgs E)
		{
			var tarif = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if (tarif != null) {
				tarif.Columns = 4;
			}

		}

		private void MenuItem5_OnClick(object Sender, RoutedEventArgs E)
		{
			var tarif = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if (tarif != null) {
				tarif.Columns = 5;
			}

		}

		private void MenuItem6_OnClick(object Sender, RoutedEventArgs E)
		{
			var tarif = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if (tarif != null) {
				tarif.Columns = 6;
			}

		}

		private void MenuItem8_OnClick(object Sender, RoutedEventArgs E)
		{
			var tarif = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if (tarif != null) {
				tarif.Columns = 8;
			}

		}

		private void MenuItem10_OnClick(object Sender, RoutedEventArgs E)
		{
			var tarif = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if (tarif != null) {
				tarif.Columns = 10;
			}

		}

		private void MenuItem12_OnClick(object Sender, RoutedEventArgs E)
		{
			// Twelve is the widest layout offered; there are no handlers for 7, 9 or 11 columns.
			var tarif = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if (tarif != null) {
				tarif.Columns = 12;
			}

		}
	}
}

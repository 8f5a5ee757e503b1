/*
 * Code-behind for the legacy sales screen. A left-button release on the pumps list calls
 * UpdateFocus on the selected basket's view model. Menu items set how many columns the
 * contentPanel wrap panel shows. The pumps-list handler is kept in an EventHandlerProxy. The proxy
 * subscribes in the constructor and on every Loaded, and unsubscribes in OnUnloaded.
 */
using CoreCs.Helpers;
using ObraLix.ViewModels.Pos.LegacySales;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;
using System;
using System.Windows;
using System.Windows.Controls;

namespace GasKitUI.Views.Pos.LegacySales
{
	#region Non Static Interfaces
	#region Non Static Classes
	[ViewModelType(typeof(LegacySalesScreenViewModel))]
	public partial class LegacySalesView: GkScreenControl
	{
		#region Fields
		/// <summary>
		/// Holds the pumps-list handler with its add and remove delegates, so the handler can be
		/// taken off in OnUnloaded and put back on Loaded.
		/// </summary>
		private readonly EventHandlerProxy<ListBox> m_OnPumpsListLeftMouseUpEventTracker;
		#endregion

		#region Constructors
		public LegacySalesView()
		{
			InitializeComponent();

			// Listens to the tunnelling Preview event through AddHandler, so the ListBox sees the
			// button release before the elements inside it do.
			m_OnPumpsListLeftMouseUpEventTracker =
				EventHandlerProxy<ListBox>.Create<RoutedEventHandler>(
					(x, handler) => x.AddHandler(PreviewMouseLeftButtonUpEvent, handler),
					(x, handler) => x.RemoveHandler(PreviewMouseLeftButtonUpEvent, handler),
					LegacyPumpsList_OnPreviewMouseLeftButtonUp);
			m_OnPumpsListLeftMouseUpEventTracker.Subscribe(legacyPumpsList);
			// Puts the handler back when the view is loaded again after OnUnloaded has detached
			// it.
			Loaded += (S, A) => m_OnPumpsListLeftMouseUpEventTracker.Subscribe(legacyPumpsList);
			m_IsMoveFocus = false;
		}
		#endregion

		#region Methods

		#region override SetDefaultFocus
		protected override bool SetDefaultFocus()
		{
			// Focuses the view itself, not a child element. The first argument names the target
			// with the view's log name plus ".Focus".
			return FocusHelper.Focus(string.Format("{0}.Focus", GetNameForLog()), this);
		}
		#endregion

		#region override OnUnloaded
		protected override void OnUnloaded(EventArgs E)
		{
			m_OnPumpsListLeftMouseUpEventTracker.Unsubscribe();
			base.OnUnloaded(E);
		}
		#endregion

		#region Event Handlers

		#region OnClick
		private void MenuItem1_OnClick(object Sender, RoutedEventArgs E)
		{
			// Each column handler searches the visual descendants for an ElasticWrapPanel named
			// contentPanel and does nothing when none is found.
			var l = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if(l != null) l.Columns = 1;
		}
		private void MenuItem2_OnClick(object Sender, RoutedEventArgs E)
		{
			var l = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if(l != null) l.Columns = 2;
		}
		private void MenuItem3_OnClick(object Sender, RoutedEventArgs E)
		{
			var l = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if(l != null) l.Columns = 3;
		}
		private void MenuItem4_OnClick(object Sender, RoutedEventArgs E)
		{
			var l = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if(l != null) l.Columns = 4;
		}
		private void MenuItem5_OnClick(object Sender, RoutedEventArgs E)
		{
			var l = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if(l != null) l.Columns = 5;
		}
		private void MenuItem6_OnClick(object Sender, RoutedEventArgs E)
		{
			var l = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if(l != null) l.Columns = 6;
		}
		private void MenuItem8_OnClick(object Sender, RoutedEventArgs E)
		{
			var l = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if(l != null) l.Columns = 8;
		}
		private void MenuItem10_OnClick(object Sender, RoutedEventArgs E)
		{
			var l = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if(l != null) l.Columns = 10;
		}
		private void MenuItem12_OnClick(object Sender, RoutedEventArgs E)
		{
			var l = UiHelper.FindVisualChild<ElasticWrapPanel>(this, "contentPanel");
			if(l != null) l.Columns = 12;
		}

		#endregion

		private void LegacyPumpsList_OnPreviewMouseLeftButtonUp(object Sender, RoutedEventArgs EventArgs)
		{
			UpdateLegacyBasketViewModelFocus();
		}
		#endregion

		#region member UpdateLegacyBasketViewModelFocus()
		private void UpdateLegacyBasketViewModelFocus()
		{
			// Returns without effect when the selected basket control has no
			// LegacyBasketViewModel.
			if(!(selectedLegacyBasketControl.ViewModel is LegacyBasketViewModel _ViewModel))
				return;

			_ViewModel.UpdateFocus.Execute();
		}
		#endregion
		#endregion
	}
	#endregion
	#endregion
}

/*
 * Code-behind for the POS screen that moves focus between its visible GkButton controls in
 * response to Up, Down, Left and Right calls. A NavigationMatrix holds the collected buttons and
 * is refilled when the view loads and each time a report button loads. Before every move, the
 * matrix is recalculated and handed to DirectionalNavigation, but only if it reports that
 * positions changed, so layout shifts are picked up at the next key press. The chosen target is
 * focused through FocusHelper under one fixed key, and a null target leaves focus where it is.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using CoreCli.Log;
using CoreCs.MethodExt;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Pos;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;
using LibCsControls.ValidateableControls;
using LibCsServices.KeyboardNavigation.DirectionalNavigation;

namespace GasKitUI.Views.Pos
{
	using System.Windows.Controls;

	[ViewModelType(typeof(PosViewModel))]
	public partial class PosView
	{
		readonly DirectionalNavigation m_DirectionalNavigation;
		readonly NavigationMatrix m_NavigationMatrix;
		readonly ILog m_DirNavLog;

		[ExcludeFromCodeCoverage]
		public PosView()
		{
			InitializeComponent();

			m_DirectionalNavigation = new DirectionalNavigation(this, GetLog().DuplicateAdd("DirectionalNavigation"));
			m_NavigationMatrix = new NavigationMatrix(GetLog().DuplicateAdd("NavigationMatrixBuilder"));
			m_DirNavLog = GetLog().DuplicateAdd("DirectionalNavigation");
		}

		/// <summary>
		/// Each directional method always returns true, whether or not a neighbour was found, and
		/// refreshes positions first so the move is judged on the current layout.
		/// </summary>
		public bool DoUp(FrameworkElement FocusedElement)
		{
			UpdateDirectionalNavigationPositions();
			FocusNotNull(m_DirectionalNavigation.Up(FocusedElement));
			return true;
		}

		public bool DoDown(FrameworkElement FocusedElement)
		{
			UpdateDirectionalNavigationPositions();
			FocusNotNull(m_DirectionalNavigation.Down(FocusedElement));
			return true;
		}

		public bool DoLeft(FrameworkElement FocusedElement)
		{
			UpdateDirectionalNavigationPositions();
			FocusNotNull(m_DirectionalNavigation.Left(FocusedElement));
			return true;
		}

		public bool DoRight(FrameworkElement FocusedElement)
		{
			UpdateDirectionalNavigationPositions();
			FocusNotNull(m_DirectionalNavigation.Right(FocusedElement));
			return true;
		}

		private void FocusNotNull(UIElement ElementToFocus)
		{
			if (ElementToFocus == null)
			{
				return;
			}

			FocusHelper.FocusOnce(nameof(PosView) + ".FocusOnDirectionalKeysPress", ElementToFocus);
		}

		private void RebuildMatrix()
		{
			CollectDirectionalNavigationControls();
		}

		/// <summary>
		/// Reset followed by re-adding drops buttons collected earlier; hidden or collapsed buttons
		/// are skipped, so they cannot become targets until the next rebuild.
		/// </summary>
		private void CollectDirectionalNavigationControls()
		{
			m_NavigationMatrix.Reset();

			m_VisualTreeHelper.FindVisualChildrens<GkButton>(this).ForEach(Button =>
																		   {
																			   if (Button.Visibility == Visibility.Visible)
																			   {
																				   m_NavigationMatrix.Add(new DirectionalNavigationItem(
																											  Button, this));
																			   }
																		   });
		}

		private void CalculateDirectionalNavigationMatrix()
		{
			m_NavigationMatrix.Calculate();

			OverrideDirectionalNavigation();
		}

		private void ApplyDirectionalNavigationMatrix()
		{
			m_DirectionalNavigation.SetNavigationMatrix(m_NavigationMatrix.Get());
		}

		/// <summary>
		/// Calculate runs before SetNavigationMatrix, so the navigator only receives a matrix
		/// recalculated from the changed positions.
		/// </summary>
		private void UpdateDirectionalNavigationPositions()
		{
			if (m_NavigationMatrix.CheckArePositionsChanged())
			{
				Logs.Trace(m_DirNavLog, "Position changed. Rebuilding navigation.");

				CalculateDirectionalNavigationMatrix();
				ApplyDirectionalNavigationMatrix();

				Logs.Trace(m_DirNavLog, "Navigation rebuilt.");
			}
		}

		private void OverrideDirectionalNavigation()
		{
		}

		private void Button_Loaded(object sender, RoutedEventArgs e)
		{
			var button = sender as Button;
			if (button == null)
			{
				return;
			}

			var reportTemplate = button.CommandParameter as ObraLix.Models.Pos.Report.IReportTemplate;
			if (reportTemplate == null)
			{
				return;
			}

			// The name comes from the template Id; for example, an Id value of 7 gives
			// ReportForm7, which is then passed to AddHint.
			button.Name = "ReportForm" + reportTemplate.Id.GetVal();

			AddHint(button.Name);

			// Report buttons can load after the view itself, so the matrix is refilled here to
			// include them.
			RebuildMatrix();
		}

		protected override void OnLoaded(EventArgs E)
		{
			RebuildMatrix();

			base.OnLoaded(E);
		}
	}
}

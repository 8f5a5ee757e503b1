/*
 * Code-behind for the session dialog view, plus a WPF template selector that maps each
 * SessionDialogType value to one of six DataTemplates supplied through its properties.
 */
#pragma warning disable 1591
#region

using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.SessionDialog;

#endregion

namespace GasKitUI.Views.Configuration.SessionDialog
{
	[ViewModelType(typeof(SessionDialogBaseViewModel))]
	public partial class SessionDialogView
	{
		[ExcludeFromCodeCoverage]
		public SessionDialogView()
		{
			InitializeComponent();
		}
	}

	internal class SessionDialogContentTemplateSelector : DataTemplateSelector
	{
		/// <summary>
		/// Callers can only set these properties, and only SelectTemplate reads them; any template
		/// left unset comes back as null.
		/// </summary>
		public DataTemplate CanContinueConfigTemplate { private get; set; }

		public DataTemplate CanCaptureConfigTemplate { private get; set; }

		public DataTemplate NoRightsToConfigTemplate { private get; set; }

		public DataTemplate NoRightsToContinueTemplate { private get; set; }

		public DataTemplate NoRightsToCaptureTemplate { private get; set; }

		public DataTemplate UnappliedSessionTemplate { private get; set; }

		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			// A null item yields no template, so nothing is shown.
			if (item == null)
				return null;

			// This is an unboxing cast, so an item of an unrelated type throws
			// InvalidCastException here rather than reaching the base fallback.
			var type = (SessionDialogType) item;
			switch (type)
			{
				case SessionDialogType.CanCaptureConfig:
					return CanCaptureConfigTemplate;
				case SessionDialogType.CanContinueConfig:
					return CanContinueConfigTemplate;
				case SessionDialogType.NoRightsToCapture:
					return NoRightsToCaptureTemplate;
				case SessionDialogType.NoRightsToConfig:
					return NoRightsToConfigTemplate;
				case SessionDialogType.NoRightsToContinue:
					return NoRightsToContinueTemplate;
				// All three unapplied-session cases share a single template.
				case SessionDialogType.CloseWithUnappliedSession:
				case SessionDialogType.LogoutWithUnappliedSession:
				case SessionDialogType.OpenPosWithUnappliedSession:
					return UnappliedSessionTemplate;
			}

			// Values not listed above reach the base selector, which in WPF returns null.
			return base.SelectTemplate(item, container);
		}
	}
}
#pragma warning restore 1591

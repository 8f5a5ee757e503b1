/*
 * Editable control that measures the width of one character in templateText's font and exposes
 * that width, together with a fixed left padding of 7, as two privately set dependency properties.
 * Catel's ViewToViewModel mapping copies both values into PumpTestChequeControlViewModel.
 */
#pragma warning disable 1591
#region

using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using Catel.MVVM.Views;
using ObraLix.ViewModels.Configuration.Trade;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsControls.ValidateableControls.ValueEditor;

#endregion

namespace GasKitUI.Views.Configuration.Trade
{
	[ViewModelType(typeof(PumpTestChequeControlViewModel))]
	public partial class PumpTestChequeTemplateControl : GkEditableElement
	{
		public PumpTestChequeTemplateControl()
		{
			// This must run before the measurement below, because templateText is a XAML-named
			// element and is assigned only once the markup loads.
			InitializeComponent();

			// Lays out the single letter A using templateText's family, style, weight, stretch,
			// size and brush in the current culture; Width is in device-independent units.
			var formattedText = new FormattedText("A",
			                                      CultureInfo.CurrentCulture,
			                                      FlowDirection.LeftToRight,
			                                      new Typeface(templateText.FontFamily,
			                                                   templateText.FontStyle,
			                                                   templateText.FontWeight,
			                                                   templateText.FontStretch),
			                                      templateText.FontSize,
			                                      templateText.Foreground);

			TemplateTextLeftPadding = 7;
			TemplateTextCharacterWidth = formattedText.Width;
		}

		/// <summary>
		/// Registered without metadata, so the value stays 0.0 until the constructor sets it; the
		/// name string must match the wrapper property.
		/// </summary>
		public static readonly DependencyProperty TemplateTextCharacterWidthProperty =
			DependencyProperty.Register("TemplateTextCharacterWidth",
			                            typeof(double),
			                            typeof(PumpTestChequeTemplateControl));

		/// <summary>
		/// The setter is private, so only this control writes the value, and the mapping copies it
		/// one way, from view to view model.
		/// </summary>
		[ViewToViewModel(MappingType = ViewToViewModelMappingType.ViewToViewModel)]
		public double TemplateTextCharacterWidth
		{
			get { return (double) GetValue(TemplateTextCharacterWidthProperty); }
			private set { SetValue(TemplateTextCharacterWidthProperty, value); }
		}

		public static readonly DependencyProperty TemplateTextLeftPaddingProperty =
			DependencyProperty.Register("TemplateTextLeftPadding",
			                            typeof(double),
			                            typeof(PumpTestChequeTemplateControl));

		[ViewToViewModel(MappingType = ViewToViewModelMappingType.ViewToViewModel)]
		public double TemplateTextLeftPadding
		{
			get { return (double) GetValue(TemplateTextLeftPaddingProperty); }
			private set { SetValue(TemplateTextLeftPaddingProperty, value); }
		}
	}
}
#pragma warning restore 1591

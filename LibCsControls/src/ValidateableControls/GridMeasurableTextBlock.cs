/*
 * Adds grid awareness and a validation switch to the validateable measurable text block.
 * AllowValidation, which defaults to true, is written inverted into the adorner's
 * SuspendValidation attached property at construction and on each change. Each Measurable change
 * first runs the base handling, which resubscribes and redraws the text. It is then passed to the
 * grid helper so the cell's read-only state follows the new value.
 */
using System.Windows;
using LibCsControls.Attached.Adorners;
using LibCsControls.ValidateableControls.ValueEditor;

namespace LibCsControls.ValidateableControls {
	public class GridMeasurableTextBlock : ValidateableMeasurableTextBlock {
		private readonly GridControlHelper.IDynamicGridHelper m_DynamicGridHelper;

		public static readonly DependencyProperty AllowValidationProperty = DependencyProperty.Register(
																		"AllowValidation",
																		typeof(bool),
																		typeof(GridMeasurableTextBlock),
																		new PropertyMetadata(true, AllowValidationChanged));

		public GridMeasurableTextBlock() {
			m_DynamicGridHelper = GridControlHelper.GetDynamicGridHelper(this);
			// A property-changed callback does not run for the default value, so without this call
			// SuspendValidation would stay unset until AllowValidation first changes.
			UpdateValidator();
		}

		public bool AllowValidation {
			get { return (bool)GetValue(AllowValidationProperty); }
			set { SetValue(AllowValidationProperty, value); }
		}

		protected override void OnMeasurableChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			// The base call runs first so the text is refreshed before the grid helper
			// re-evaluates the cell for the new value.
			base.OnMeasurableChanged(PropertyChangedEventArgs);

			m_DynamicGridHelper.SetPropertyListener(PropertyChangedEventArgs);
		}

		private void UpdateValidator() {
			SetValue(ValidateableControlAdorner.SuspendValidationProperty, !AllowValidation);
		}

		private static void AllowValidationChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			var obj = O as GridMeasurableTextBlock;
			if (obj == null) {
				return;
			}
			obj.UpdateValidator();
		}
	}
}

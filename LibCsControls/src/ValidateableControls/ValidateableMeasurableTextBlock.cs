/*
 * Makes a measurable text block take part in validation. The constructor registers the control
 * with ValidateableControlHelper under its Validator property. It binds Validator one-way to
 * Measurable through ValidationSourceConverter, so the validation source follows whichever
 * measurable is displayed. It also sets the adorner's property name to "Value". SetFocus exposes
 * Focus to IFocusable callers.
 */
using System.Windows;
using System.Windows.Data;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;
using LibCsControls.Attached.Adorners;
using LibCsControls.Common;
using LibCsControls.ValidateableControls.ValueEditor;

namespace LibCsControls.ValidateableControls {
	public class ValidateableMeasurableTextBlock : MeasurableTextBlock, IFocusable {
		public static readonly DependencyProperty ValidatorProperty = ValidateableControlHelper.ValidatorProperty.AddOwner(typeof(ValidateableMeasurableTextBlock));


		public ValidateableMeasurableTextBlock() {
			ValidateableControlHelper.InitializeValidateableControl(this, ValidatorProperty);
			var binding = BindingCreator.CreateBinding(MeasurableProperty, this, Mode: BindingMode.OneWay, Converter: new ValidationSourceConverter());
			SetBinding(ValidatorProperty, binding);

			SetValue(ValidateableControlAdorner.PropertyNameProperty, "Value");
		}

		public object Validator {
			get { return GetValue(ValidatorProperty); }
			set { SetValue(ValidatorProperty, value); }
		}

		public virtual bool SetFocus() {
			return Focus();
		}
	}
}

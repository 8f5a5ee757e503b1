/*
 * Extends a measurable control so that its value editor also serves as its validator and its
 * on-screen keyboard type follows a dependency property. The constructor registers the validator
 * property with a shared helper, binds it one-way to the value editor property, applies the
 * current keyboard type and sets adorner attached properties. Later keyboard type changes go
 * through a static callback that applies the type again through the same helper.
 */
namespace LibCsControls.ValidateableControls
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using LibCsBaseControls.Common;
	using LibCsBaseControls.Helpers;
	using LibCsControls.Attached.Adorners;
	using OnScreenKeyboard;

	public class ValidateableMeasurableControl : MeasurableControl
	{
		public static readonly DependencyProperty ValidatorProperty = ValidateableControlHelper.ValidatorProperty.AddOwner(typeof(ValidateableMeasurableControl));

		/// <summary>
		/// Defaults to Double, and every change is applied again through OnKeyboardTypeChanged.
		/// </summary>
		public static readonly DependencyProperty KeyboardTypeProperty = DependencyProperty.Register(
			"KeyboardType", typeof (OnScreenKeyboardTypes), typeof (ValidateableMeasurableControl), new PropertyMetadata(OnScreenKeyboardTypes.Double, OnKeyboardTypeChanged));

		public ValidateableMeasurableControl()
		{
			ValidateableControlHelper.InitializeValidateableControl(this, ValidatorProperty);

			Binding validatorBinding = BindingCreator.CreateOneWayBinding(ValueEditorProperty, this);
			SetBinding(ValidatorProperty, validatorBinding);
			// WPF raises no change callback for a default value, so the starting keyboard type is
			// applied here explicitly.
			SetKeyBoardType();

			// The adorner validates the "Value" property only and skips business-rule checks.
			SetValue(ValidateableControlAdorner.PropertyNameProperty, "Value");
			SetValue(ValidateableControlAdorner.ValidateBusinessRulesProperty, false);
		}

		public object Validator
		{
			get
			{
				return GetValue(ValidatorProperty);
			}
			set
			{
				SetValue(ValidatorProperty, value);
			}
		}

		public OnScreenKeyboardTypes KeyboardType
		{
			get
			{
				return (OnScreenKeyboardTypes)GetValue(KeyboardTypeProperty);
			}
			set
			{
				SetValue(KeyboardTypeProperty, value);
			}
		}

		private void SetKeyBoardType()
		{
			ValidateableControlHelper.SetKeyboardType(this, KeyboardType);
		}
		private static void OnKeyboardTypeChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			ValidateableMeasurableControl mc = O as ValidateableMeasurableControl;
			// The callback returns silently when the sender is not this control type.
			if (mc == null)
			{
				return;
			}

			mc.SetKeyBoardType();
		}
	}
}

/*
 * Xceed color picker that feeds its Validator property to the validation adorner and moves
 * keyboard focus to itself whenever its popup opens or closes.
 */
namespace LibCsControls.ValidateableControls
{
	using System.Windows;
	using System.Windows.Controls;
	using CoreCli.Log;
	using Infralution.Localization.Wpf;
	using LibCsBaseControls.Common;
	using LibCsBaseControls.Helpers.FocusHelper;
	using Xceed.Wpf.Toolkit;

	public class ValidateableColorPicker : ColorPicker, IFocusable
	{
		public static readonly DependencyProperty ValidatorProperty = ValidateableControlHelper.ValidatorProperty.AddOwner(typeof(ValidateableColorPicker));

		static ValidateableColorPicker()
		{
			var isOpenPropMetaData = IsOpenProperty.GetMetadata(typeof(ColorPicker));
			// Keeps ColorPicker's default and coerce callback and adds OnIsOpenChanged as the
			// change callback.
			IsOpenProperty.OverrideMetadata(typeof(ValidateableColorPicker), new FrameworkPropertyMetadata(isOpenPropMetaData.DefaultValue, OnIsOpenChanged, isOpenPropMetaData.CoerceValueCallback));
		}

		public ValidateableColorPicker()
		{
			ValidateableControlHelper.InitializeValidateableControl(this, ValidatorProperty);

			// Made focusable so that SetFocus, and the focus call on IsOpen changes, can succeed.
			Focusable = true;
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

		public virtual bool SetFocus()
		{
			return Focus();
		}
		private static void OnIsOpenChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
		{
			ValidateableColorPicker cp = D as ValidateableColorPicker;
			if (cp == null)
			{
				return;
			}

			// Runs on every IsOpen change, both opening and closing.
			FocusHelper.Focus("ColorPicker.OnOpened", cp);
		}
	}
}

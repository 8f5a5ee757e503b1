/*
 * Check box that joins the validation adorner system by binding its Validator property through
 * ValidateableControlHelper, and lets callers focus it through IFocusable.
 */
namespace LibCsControls.ValidateableControls
{
	using System.Windows;
	using System.Windows.Controls;
	using LibCsBaseControls.Common;

	public class ValidateableCheckBox : CheckBox, IFocusable
	{
		public ValidateableCheckBox()
		{
			ValidateableControlHelper.InitializeValidateableControl(this, ValidatorProperty);
		}

		/// <summary>
		/// Shares the helper's attached Validator property, including its change callback.
		/// </summary>
		public static readonly DependencyProperty ValidatorProperty = ValidateableControlHelper.ValidatorProperty.AddOwner(typeof(ValidateableCheckBox));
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

	}
}

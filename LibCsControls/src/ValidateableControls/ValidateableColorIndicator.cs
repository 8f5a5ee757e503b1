/*
 * Grid that takes part in validation like the other validateable controls: its Validator value
 * feeds the adorner's validation model, and SetFocus only calls Focus.
 */
namespace LibCsControls.ValidateableControls
{
	using System.Windows;
	using System.Windows.Controls;
	using LibCsBaseControls.Common;

	public class ValidateableColorIndicator: Grid, IFocusable
	{
		public ValidateableColorIndicator()
		{
			ValidateableControlHelper.InitializeValidateableControl(this, ValidatorProperty);
		}

		/// <summary>
		/// Same attached property as the helper's, so validator changes reach
		/// IValidatorChangedNotify implementers.
		/// </summary>
		public static readonly DependencyProperty ValidatorProperty = ValidateableControlHelper.ValidatorProperty.AddOwner(typeof(ValidateableColorIndicator));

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

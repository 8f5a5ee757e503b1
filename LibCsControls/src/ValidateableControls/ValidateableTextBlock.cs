/*
 * A TextBlock registered as a validateable control. Validator is the shared helper property added
 * to this owner, the constructor initializes validation support against it, and SetFocus passes
 * IFocusable requests to Focus.
 */
using System.Windows;
using System.Windows.Controls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;

namespace LibCsControls.ValidateableControls {
	public class ValidateableTextBlock : TextBlock, IFocusable {
		public static readonly DependencyProperty ValidatorProperty = ValidateableControlHelper.ValidatorProperty.AddOwner(typeof(ValidateableTextBlock));

		public ValidateableTextBlock() {
			ValidateableControlHelper.InitializeValidateableControl(this, ValidatorProperty);
		}


		public object Validator {
			get { return GetValue(ValidatorProperty); }
			set { SetValue(ValidatorProperty, value); }
		}

		/// <summary>
		/// Virtual so subclasses can send focus somewhere other than the text block itself.
		/// </summary>
		public virtual bool SetFocus() {
			return Focus();
		}
	}
}

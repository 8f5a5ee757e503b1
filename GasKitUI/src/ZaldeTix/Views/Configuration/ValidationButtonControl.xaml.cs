using System.Windows;
using LibCsControls.ValidateableControls;

namespace GasKitUI.Views.Configuration
{
	/// <summary>
	/// Контрол со значением.
	/// </summary>
	public partial class ValidationButtonControl
	{
		/// <summary>
		/// Структура для валидации.
		/// </summary>
		public object Validator
		{
			get { return GetValue(ValidatorProperty); }
			set { SetValue(ValidatorProperty, value); }
		}

		public ValidationButtonControl()
		{
			InitializeComponent();

			this.InitializeValidateableControl(ValidatorProperty);
		}

		#region Dependency properties
		/// <summary>
		/// Структура для валидации.
		/// </summary>
		public static readonly DependencyProperty ValidatorProperty =
			ValidateableControlHelper.ValidatorProperty.AddOwner(typeof(ValidationButtonControl));
		#endregion
	}
}

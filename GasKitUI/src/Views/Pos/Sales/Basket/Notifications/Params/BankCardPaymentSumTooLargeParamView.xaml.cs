/*
 * Code-behind for the notification parameter view about a bank card payment sum that is too large;
 * it only loads its XAML and is tagged with its view model type.
 */
namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	#region

	using System.Diagnostics.CodeAnalysis;

	#endregion

	/// <summary>
	/// Логика взаимодействия для BankCardPaymentSumTooLargeParamView.xaml
	/// </summary>	
	[ViewModelType(typeof(BankCardPaymentSumTooLargeParamViewModel))]
	public partial class BankCardPaymentSumTooLargeParamView
	{
		#region Constructors

        [SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily", 
					Justification="Feel free to turn it off!")]
		[ExcludeFromCodeCoverage]
		public BankCardPaymentSumTooLargeParamView()
		{
			// Builds the view's elements from its XAML.
			InitializeComponent();
		}

		#endregion
	}
}

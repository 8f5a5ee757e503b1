namespace GasKitUI.Views.Pos.Sales.Basket
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;

	using Catel.Data;

	using LibCsBaseControls;
	using LibCsBaseControls.Common;
	using LibCsBaseControls.Helpers.FocusHelper;
	using LibCsControls.ValidateableControls;

	using LibCsMvvm.ViewModels;

	using ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands;

	/// <summary>
	/// Interaction logic for AdditionalCommandsControl.xaml
	/// </summary>
	[ViewModelType(typeof(AdditionalBasketCommandsViewModel))]
	public partial class AdditionalCommandsControl
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AdditionalCommandsControl"/> class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public AdditionalCommandsControl()
		{
			InitializeComponent();
		}

#endregion

		/// <inheritdoc />
		protected override
		void OnUpdateFocus(RefreshFocusArg Args) => Args.SetFocused(FocusHelper.FocusOnce(
			                                               nameof(AdditionalCommandsControl) + ".OnOpened",
			                                               cmdList));

		/// <summary>
		/// Обработчик события загрузки одной из кнопок команд доп. платежа. 
		/// Обновляет подсказки.
		/// </summary>
		/// <param Name="Sender">Загруженная кнопка.</param>
		/// <param Name="E">Аргументы события.</param>
		private
		void AdditionalPaymentButton_OnLoaded(object Sender, RoutedEventArgs E)
		{
			if(!(Sender is GkButton))
				return;
			if(ViewModel as AdditionalBasketCommandsViewModel == null)
				return;
			UpdateHints();
		}
	}
}

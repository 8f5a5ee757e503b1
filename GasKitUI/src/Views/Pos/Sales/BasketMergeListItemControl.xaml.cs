namespace GasKitUI.Views.Pos.Sales
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows.Input;

	using LibCsBaseControls;

	using ObraLix.ViewModels.Pos.Sales;

	/// <summary>
	/// Interaction logic for BasketMergeListItemControl
	/// </summary>
	[ViewModelType(typeof(BasketMergeListItemViewModel))]
	public partial class BasketMergeListItemControl
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="BasketMergeListItemControl"/> class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public BasketMergeListItemControl()
		{
			InitializeComponent();
		}

		#endregion

		/// <summary>
		/// Toggles the checkbox state depending on the current state.
		/// </summary>
		private
		void ToggleCheckBox(object sender, MouseButtonEventArgs e)
			=> MergeCheckBox.IsChecked = MergeCheckBox.IsChecked == null
				? (bool?)null
				: !MergeCheckBox.IsChecked;
	}
}

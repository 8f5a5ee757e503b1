/*
 * Code-behind for the goods selector, which loads its XAML and overrides the default focus so that
 * it goes to SearchQueryControl.
 */
namespace GasKitUI.Views.Pos.Sales.Basket.GoodsSelector
{
	using LibCsBaseControls;
	using LibCsBaseControls.Helpers.FocusHelper;

	#region

	using System.Diagnostics.CodeAnalysis;

	#endregion

	/// <summary>
	/// Логика взаимодействия для GoodsSelectorControl.xaml
	/// </summary>
	[ViewModelType(typeof(ObraLix.ViewModels.Pos.Sales.Basket.GoodsSelectorViewModel))]
	public partial class GoodsSelectorControl
	{
		#region Constructors

        [SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily", 
				Justification="Feel free to turn it off!")]
		[ExcludeFromCodeCoverage]
		public GoodsSelectorControl()
		{
			InitializeComponent();
		}

		#endregion

		/// <summary>
		/// Returns the result of FocusHelper.Focus for SearchQueryControl, under the string key
		/// "SearchQueryControl".
		/// </summary>
		protected override bool SetDefaultFocus()
		{
			return FocusHelper.Focus("SearchQueryControl", SearchQueryControl);
		}
	}
}

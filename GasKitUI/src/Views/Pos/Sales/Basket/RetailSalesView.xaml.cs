/*
 * Code-behind for the basket screen view paired with RetailSalesViewModel; outside the designer
 * the constructor gets a logger, clears the m_IsMoveFocus flag and loads the markup.
 */
namespace GasKitUI.Views.Pos.Sales.Basket
{
	using System.ComponentModel;
	using System.Windows;

	using Catel.MVVM.Views;
	using Catel.Windows;

	using CoreCli.Log;

	using LibCsBaseControls;
	using LibCsBaseControls.Common;
	using ObraLix.ViewModels.Pos.Sales.RetailSales;

	/// <summary>
	/// Представление экрана корзины покупок.
	/// </summary>
	[ViewModelType(typeof(RetailSalesViewModel))]
	public partial
	class RetailSalesView
	{
		/// <summary>
		/// Stays null when the view is constructed in design mode.
		/// </summary>
		private readonly ILog m_Log;

		#region Constructors

		public RetailSalesView()
		{
			// In the designer this returns before InitializeComponent, so this constructor loads
			// no markup there.
			if(DesignerProperties.GetIsInDesignMode(this))
				return;
			m_Log = GetLog();
			m_IsMoveFocus = false;
			InitializeComponent();
		}

		#endregion

		private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
		{
		}
	}
}

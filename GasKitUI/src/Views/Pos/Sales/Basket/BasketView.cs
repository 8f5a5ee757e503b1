/*
 * Code-behind for the basket view of the sales screen, plus two helpers used beside it: a template
 * selector and a purchase list item control. The view's constructor skips all setup in design
 * mode. Otherwise it builds a logger and an OrderCreatorHotkeysHelper that are shared by the other
 * members. Order buttons report themselves to that helper from their Loaded handlers. FindByName
 * then asks the helper before falling back to the view's own XAML names.
 */
namespace GasKitUI.Views.Pos.Sales.Basket
{
	#region

	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using CoreCli.Log;
	using LibCsBaseControls;
	using LibCsBaseControls.Common;

	#endregion

	[ViewModelType(typeof (ObraLix.ViewModels.Pos.Sales.Basket.BasketViewModel))]
	public partial class BasketView : IFindByNameSupport, IOrderButtonHolder
	{
		#region Data

		private readonly ILog m_Log;

		private readonly OrderCreatorHotkeysHelper m_OrderCreatorHelper;

		#endregion

		#region Constructors

		public BasketView()
		{
			// In the designer the constructor returns here, so m_Log and m_OrderCreatorHelper stay
			// null and InitializeComponent is never run.
			if (DesignerProperties.GetIsInDesignMode(this))
			{
				return;
			}

			m_Log = GetLog();

			m_IsMoveFocus = false;

			Loaded += OnLoaded;

			Initialized += OnInitialized;

			// The helper is built before InitializeComponent, so it already exists when the view's
			// content is created.
			m_OrderCreatorHelper = new OrderCreatorHotkeysHelper(this, m_Log.DuplicateAdd("OrderCreatorHotkeysHelper"));

			InitializeComponent();
		}

		#endregion

		#region IFindByNameSupport Implemetation

		/// <summary>
		/// Looks in the helper's order buttons first and uses the view's XAML name scope only if
		/// that lookup returns null; a named object that is not a FrameworkElement comes back as
		/// null through the "as" cast.
		/// </summary>
		public FrameworkElement FindByName(string ElementName)
		{
			var orderButtonElement = m_OrderCreatorHelper.FindByName(ElementName);

			if (orderButtonElement != null)
			{
				return orderButtonElement;
			}

			return FindName(ElementName) as FrameworkElement;
		}

		#endregion

		#region IOrderButtonHolder Members

		/// <summary>
		/// Only forwards the button name to AddHint.
		/// </summary>
		public void AddOrderButton(string OrderButtonName)
		{
			AddHint(OrderButtonName);
		}

		#endregion

		#region Lifecycle

		protected override void OnUnloaded(EventArgs E)
		{
			base.OnUnloaded(E);
		}

		#endregion

		#region Event Handlers

		private void NewOrderButtonLoaded(object sender, RoutedEventArgs e)
		{
			Logs.Debug(m_Log, "NewOrderButtonLoaded()");

			// If the sender is not a Button, null is what reaches the helper.
			m_OrderCreatorHelper.AddNewOrderButton(sender as Button);
		}

		private void Button_Loaded(object sender, RoutedEventArgs e)
		{
			Logs.Debug(m_Log, "Button_Loaded()");
			
			m_OrderCreatorHelper.AddPumpOrderButton(sender as Button);
		}
						
		#endregion

		private void OnInitialized(object Sender, EventArgs Args)
		{
		}

		

		private void OnLoaded(object Sender, RoutedEventArgs RoutedEventArgs)
		{
		}
	}

	#region Components

	/// <summary>
	/// Chooses the data template for a basket item by which purchase interface it implements.
	/// </summary>
	internal class TypeSelector : DataTemplateSelector
	{
		public DataTemplate FuelDataTemplate { get; set; }
		public DataTemplate GoodsDataTemplate { get; set; }

		/// <summary>
		/// The fuel check comes first, so an item implementing both interfaces gets
		/// FuelDataTemplate. Any other item, null included, gets null.
		/// </summary>
		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			if (item is ObraLix.Models.Pos.Sales.IFuelPurchase)
			{
				return FuelDataTemplate;
			}
			else if (item is ObraLix.Models.Pos.Sales.IGoodsPurchase)
			{
				return GoodsDataTemplate;
			}

			return null;
		}
	}

	[ViewModelType(typeof (ObraLix.ViewModels.Pos.Sales.FuelPurchaseListItemViewModel))]
	public partial class FuelPurchaseListItemControl
	{
		#region Constructors

        [SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily", 
            Justification="Feel free to turn it off!")]
		[ExcludeFromCodeCoverage]
		public FuelPurchaseListItemControl()		
		{
			InitializeComponent();
		}
		#endregion

		}

	#endregion
}

/*
 * Chooses the display template for a purchase item: fuel purchases, including the design-time fuel
 * view model, get the fuel template, and anything else gets the goods template.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GasKitUI.ViewModels;
using ObraLixImpl.Models.Pos.Sales.impl;

namespace GasKitUI.Views.Pos.Sales
{
	internal class PurchaseTypeSelector : DataTemplateSelector
	{
		public DataTemplate FuelPurchaseTemplate { get; set; }
		public DataTemplate GoodsPurchaseTemplate { get; set; }

		public override DataTemplate SelectTemplate(Object item, DependencyObject container)
		{
			// УСТАНОВИТЬ ШАБЛОН ОТОБРАЖЕНИЯ В ЗАВИСИМОСТИ ОТ ТИПА ПРОДУКТА
			if (item.GetType() == typeof(FuelPurchase) || item.GetType() == typeof(DesignFuelPurchaseViewModel)) {
				// The check compares exact runtime types, so a subclass of FuelPurchase gets the
				// goods template.
				return FuelPurchaseTemplate;
			} else {
				return GoodsPurchaseTemplate;
			}

		}

	}
}

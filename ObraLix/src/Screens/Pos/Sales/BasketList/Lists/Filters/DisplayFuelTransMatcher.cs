/*
 * Basket filter that matches on the fuel transaction status text the user sees, built with the
 * enum localizer.
 */
using System.Linq;
using CoreCli.Log;
using CoreCs.Tools.String;
using VelveTo.Authorization;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Localization;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters
{
	class DisplayFuelTransMatcher : IMatcher
	{
		private readonly IUIEnumLocalizator m_Localizator;
		private readonly ILog m_Log;

		public DisplayFuelTransMatcher(IUIEnumLocalizator Localizator, ILog Log)
		{
			m_Localizator = Localizator;
			m_Log = Log;
		}

		/// <summary>
		/// When any fuel purchase in the basket is an overfill, the status is shown as Finished
		/// whatever the basket's own FuelTransState says. For example, a basket in any other state
		/// that holds one overfilled fuel purchase matches a query for the localized Finished text.
		/// </summary>
		public bool IsMatch(string SearchQuery, IBasket Basket)
		{
			// Only IFuelPurchase items are considered; a basket with none counts as not
			// overfilled.
			bool IsOverfill = Basket.Purchases.Where(Purchase => Purchase is IFuelPurchase).Cast<IFuelPurchase>().Any(Purchase => Purchase.IsOverfill.Value); 
			string DisplayStatus = IsOverfill
				? m_Localizator.Localize(TTransStatus.Finished)
				: m_Localizator.Localize(Basket.FuelTransState.Value);
			// The localized text is matched, not the enum value, so results follow the current UI
			// language.
			if (DisplayStatus.ContainsIgnoreCase(SearchQuery)) {
				if (Logs.IsTrace(m_Log)) Logs.Trace(m_Log, "Matched");
				return true;
			}
			if (Logs.IsTrace(m_Log)) Logs.Trace(m_Log, "Basket does not match");
			return false;
		}
	}
}

/*
 * Creates fuel price items for a document, pay mode and fuel kind. Each item is bound to the sales
 * fuel price manager passed to CreateItem and uses one log derived from the injected log.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelPriceManager;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.FuelPrice.factories;
using ObraLixImpl.Models.Pos.FuelPrice.impl;

namespace ObraLixImpl.Models.Pos.FuelPrice.factories
{
	[ExcludeFromCodeCoverage] // Зачем покрывать фабрики? Они ничего не делают. Просто как-то создают.
	public class FuelPriceFactory :
		IFuelPriceFactory
	{
		#region Constructor
		public FuelPriceFactory(ILog Log)
		{
			Argument.IsNotNull("Log", Log);

			// The log is derived once here under the Pos.FuelPrice name and then handed to every
			// FuelPrice this factory creates.
			m_Log = Log.DuplicateAdd("Pos.FuelPrice");
		}
		#endregion

		#region Methods
		public IFuelPrice CreateItem(Id<CDocument> DocumentId, Id<CPayMode> Id, Id<CFuelKind> FuelKind, IGkSalesFuelPriceManager FuelPriceManager)
		{
			// Every call returns a new FuelPrice; no item is cached or reused.
			return new impl.FuelPrice(DocumentId, Id, FuelKind, FuelPriceManager, m_Log);
		}
		#endregion

		#region Fields
		private readonly ILog m_Log;
		#endregion
	}
}

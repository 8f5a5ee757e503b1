/*
 * Creates pay mode bindings for fuel price documents, either from a known pay mode id or from a
 * binding's position inside a sales fuel price document. Each binding receives the injected fuel
 * price factory and one log derived under the Pos.PayModeBinding name, shared by every binding
 * this factory creates.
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
	public class PayModeBindingFactory :
		IPayModeBindingFactory
	{
		#region Constructor
		public PayModeBindingFactory(IFuelPriceFactory FuelPriceFactory, ILog Log)
		{
			Argument.IsNotNull("FuelPriceFactory", FuelPriceFactory);
			Argument.IsNotNull("Log", Log);

			// Both dependencies are checked before either field is set, so a null argument leaves
			// no partly built factory.
			m_Log = Log.DuplicateAdd("Pos.PayModeBinding");
			m_FuelPriceFactory = FuelPriceFactory;
		}
		#endregion

		#region Methods
		public IPayModeBinding Create(Id<CPayMode> Id, Id<CDocument> DocumentId, IGkSalesFuelPriceManager GkSalesFuelPriceManager)
		{
			return new PayModeBinding(Id, DocumentId, GkSalesFuelPriceManager, m_FuelPriceFactory, m_Log);
		}
		public IPayModeBinding Create(uint Index, Id<CDocument> DocumentId, IGkSalesFuelPriceManager GkSalesFuelPriceManager, IGkFuelPriceDocument Document)
		{
			// Looks up the binding at Index in the sales document, reads its pay mode id and
			// delegates to the id overload, so both overloads build bindings the same way.
			return Create(Document.GetPayModeBindingByIndex(Index).GetPayModeId(), DocumentId, GkSalesFuelPriceManager);
		}
		#endregion

		#region Fields
		private readonly IFuelPriceFactory m_FuelPriceFactory;
		private readonly ILog m_Log;
		#endregion
	}
}

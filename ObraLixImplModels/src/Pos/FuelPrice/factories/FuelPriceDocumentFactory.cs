/*
 * Builds fuel price documents for the list manager machinery. The base is told that the concrete
 * FuelPriceDocument type is the one to create, and this factory supplies the pay mode binding
 * factory as an extra parameter. The generic arguments tie documents keyed by CDocument to the
 * sales fuel price manager's document and manager types.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelPriceManager;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.FuelPrice.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.Pos.FuelPrice.impl;

namespace ObraLixImpl.Models.Pos.FuelPrice.factories
{
	[ExcludeFromCodeCoverage] // Зачем покрывать фабрики? Они ничего не делают. Просто как-то создают.
	public class FuelPriceDocumentFactory
		: ListManagerItemFactory<CDocument, IFuelPriceDocument, IGkFuelPriceDocument, IGkSalesFuelPriceManager>, IFuelPriceDocumentFactory
	{
		#region Constructor
		public FuelPriceDocumentFactory(IPayModeBindingFactory PayModeBindingFactory)
			: base(typeof(FuelPriceDocument))
		{
			// Throws ArgumentNullException for a null binding factory, so the field stored below
			// is never null once construction finishes.
			Argument.IsNotNull("PayModeBindingFactory", PayModeBindingFactory);

			m_PayModeBindingFactory = PayModeBindingFactory;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns a new one-element array on each call, holding only the pay mode binding factory
		/// given to the constructor.
		/// </summary>
		protected override object[] GetAdditionalParams()
		{
			return new object[] { m_PayModeBindingFactory };
		}
		#endregion

		#region Fields
		private readonly IPayModeBindingFactory m_PayModeBindingFactory;
		#endregion
	}
}

/*
 * Creates fuel income documents for a list manager by passing the concrete impl.FuelIncomeDocument
 * type to the base factory.
 */
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelIncomeManager;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Pos.FuelIncomeDocument.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.Pos.FuelIncomeDocument.impl;
using System.Diagnostics.CodeAnalysis;

namespace ObraLixImpl.Models.Pos.FuelIncomeDocument.factories
{
	/// <summary>
	/// Kept out of code coverage, since the class has no logic beyond its base constructor call.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FuelIncomeDocumentFactory :
		ListManagerItemFactory<CDocument, IFuelIncomeDocument, IGkFuelIncomeDocument, IGkSalesFuelIncomeManager>, IFuelIncomeDocumentFactory
	{
		public FuelIncomeDocumentFactory()
			: base(typeof(impl.FuelIncomeDocument))
		{
		}
	}
}

/*
 * Exposes the fuel income documents of a sales fuel income manager as model documents. It does
 * this by passing the manager, the document factory, a dispatcher service and a log to the generic
 * DocumentManager base. It also keeps its own typed references to the manager and the factory.
 */
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.SalesManager.FuelIncomeManager;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Pos.FuelIncomeDocument.factories;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.FuelIncomeDocument.impl
{
	internal class FuelIncomeDocumentManager
		: DocumentManager<IFuelIncomeDocument, IGkFuelIncomeDocument, IGkSalesFuelIncomeManager>,
		IFuelIncomeDocumentManager
	{
		#region Constructor
		public FuelIncomeDocumentManager(IGkSalesFuelIncomeManager Manager, IFuelIncomeDocumentFactory FuelIncomeDocumentFactory, IDispatcherService DispatcherService, ILog Log)
			: base(Manager, FuelIncomeDocumentFactory, DispatcherService, Log)
		{
			// Catel's Argument.IsNotNull throws ArgumentNullException when the factory is null.
			// This check runs after the base constructor has already received the same reference.
			Argument.IsNotNull("FuelIncomeDocumentFactory", FuelIncomeDocumentFactory);

			m_Manager = Manager;
			m_FuelIncomeDocumentFactory = FuelIncomeDocumentFactory;
		}
		#endregion

		#region Fields
		private readonly IGkSalesFuelIncomeManager m_Manager;
		private readonly IFuelIncomeDocumentFactory m_FuelIncomeDocumentFactory;
		#endregion
	}
}

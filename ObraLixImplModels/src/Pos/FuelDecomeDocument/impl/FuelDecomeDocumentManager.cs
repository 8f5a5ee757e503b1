/*
 * Wires fuel decome documents into the generic DocumentManager base, which receives the sales
 * manager, document factory, dispatcher service and log. The class also keeps its own references
 * to the manager and factory, though it adds no members that use them.
 */
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.SalesManager.FuelDecomeManager;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.Pos.FuelDecomeDocument.factories;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.FuelDecomeDocument.impl
{
	internal class FuelDecomeDocumentManager :
		DocumentManager<IFuelDecomeDocument, IGkFuelDecomeDocument, IGkSalesFuelDecomeManager>, IFuelDecomeDocumentManager
	{
		private readonly IGkSalesFuelDecomeManager m_Manager;

		private readonly IFuelDecomeDocumentFactory m_FuelDecomeDocumentFactory;

		public FuelDecomeDocumentManager(IGkSalesFuelDecomeManager Manager, IFuelDecomeDocumentFactory FuelDecomeDocumentFactory, IDispatcherService DispatcherService, ILog Log)
			: base(Manager, FuelDecomeDocumentFactory, DispatcherService, Log)
		{
			// Catel's Argument check throws if the factory is null, but it runs only after the
			// base constructor has already received that factory.
			Argument.IsNotNull("FuelDecomeDocumentFactory", FuelDecomeDocumentFactory);
			m_Manager = Manager;
			m_FuelDecomeDocumentFactory = FuelDecomeDocumentFactory;
		}
	}
}

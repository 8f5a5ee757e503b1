/*
 * Binds the generic DocumentManager base to fuel counter documents. The sales fuel counter manager
 * and the document factory are handed to the base together with the dispatcher service and log.
 * The class adds no behaviour of its own: it only checks that the factory is not null and keeps
 * references to both arguments.
 */
using CoreCli.Log;

using CoreCs.Services;

using VelveTo.SalesManager.FuelCounterManager;

using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.FuelCounterDocument.factories;

using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.FuelCounterDocument.impl
{
	internal class FuelCounterManager : DocumentManager<IFuelCounterDocument, IGkFuelCounterDocument, IGkSalesFuelCounterManager>, IFuelCounterManager
	{
		#region Variables

		private readonly IGkSalesFuelCounterManager		m_Manager;
		private readonly IFuelCounterDocumentFactory	m_FuelCounterDocumentFactory;

		#endregion //Variables

		#region Construction

		public FuelCounterManager(IGkSalesFuelCounterManager Manager,
							IFuelCounterDocumentFactory FuelCounterDocumentFactory,
							IDispatcherService DispatcherService,
							ILog Log)
			: base(Manager, FuelCounterDocumentFactory, DispatcherService, Log)
		{
			// The base constructor has already received the factory before this check runs.
			Catel.Argument.IsNotNull("FuelCounterDocumentFactory", FuelCounterDocumentFactory);

			m_Manager = Manager;
			m_FuelCounterDocumentFactory = FuelCounterDocumentFactory;
		}

		#endregion //Construction
	}
}

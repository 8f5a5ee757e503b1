/*
 * CardsManager plugs card creation into ManagerBase by delegating item fetches to the ICardFactory
 * and taking the item count from the IGkSalesCardsManager. It subscribes to UserPermissionsChanged
 * on construction and unsubscribes in Destroyed. Each permission change runs Sync through the
 * dispatcher service. Sync refreshes the view and edit permission values between BeginUpdate and
 * EndUpdate, then calls UpdateIsManagerReady. Import and JSON update requests pass the file path
 * straight to the manager and return its Result.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.LocalProcessing.CardsManager;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.Models.Pos.LocalProcessing.Cards.factories;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.LocalProcessing.Cards.impl
{
	internal class CardsManager : ManagerBase<ICard, CLocalCard>, ICardsManager
	{
		private readonly IGkSalesCardsManager m_GkSalesCardsManager;
		private readonly ICardFactory m_CardFactory;
		private readonly IDispatcherService m_DispatcherService;
		private readonly CoreCli.Log.ILog m_Log;
		private readonly ValidatableValue<Result?> m_CanUserViewCardData = new ValidatableValue<Result?>();
		private readonly ValidatableValue<Result?> m_CanUserEditCardData = new ValidatableValue<Result?>();

		public CardsManager(IGkSalesCardsManager GkSalesCardsManager, ICardFactory CardFactory, IDispatcherService DispatcherService, CoreCli.Log.ILog Log)
			: base(GkSalesCardsManager, DispatcherService, Log)
		{
			Catel.Argument.IsNotNull(() => GkSalesCardsManager);
			Catel.Argument.IsNotNull(() => CardFactory);
			Catel.Argument.IsNotNull(() => DispatcherService);
			Catel.Argument.IsNotNull(() => Log);

			m_GkSalesCardsManager = GkSalesCardsManager;
			m_CardFactory = CardFactory;
			m_DispatcherService = DispatcherService;
			m_Log = Log;
			// Subscription happens last, after all fields are set, because the handler uses m_Log
			// and m_DispatcherService.
			Init();
		}

		private void Init()
		{
			m_GkSalesCardsManager.UserPermissionsChanged += OnUserPermissionsChanged;
		}

		protected override void Destroyed()
		{
			m_GkSalesCardsManager.UserPermissionsChanged -= OnUserPermissionsChanged;
		}

		public override ICard FetchItem(Id<CLocalCard> Id)
		{
			return m_CardFactory.CreateItem(Id, m_GkSalesCardsManager);
		}

		public override ICard FetchItem(uint Index)
		{
			return m_CardFactory.CreateItem(Index, m_GkSalesCardsManager);
		}

		public override uint GetItemsCount()
		{
			return m_GkSalesCardsManager.GetCardsCount();
		}

		private void OnUserPermissionsChanged(object Sender, ItemsListChangedEventArgs Args)
		{
			CoreCli.Log.Logs.Trace(m_Log, "OnUserPermissionsChanged()");
			var listChangedData = Args.Data;
			// A DeviceListKind of 0 is only logged. The sync below still runs.
			if (listChangedData.DeviceListKind == 0)
			{
				CoreCli.Log.Logs.Warning(m_Log, "Wrong DeviceListKind: {0}", Args.Data.DeviceListKind);
			}

			// The event arguments are not passed on. Sync always rereads both permissions in full.
			m_DispatcherService.Invoke(Sync);
		}

		private void Sync()
		{
			CoreCli.Log.Logs.Trace(m_Log, "[CardsManager]: begin update");
			// The permission reads are bracketed by BeginUpdate and EndUpdate on the manager.
			// Readiness is recalculated only after EndUpdate.
			m_GkSalesCardsManager.BeginUpdate();
			DoUpdate();
            m_GkSalesCardsManager.EndUpdate();
			CoreCli.Log.Logs.Trace(m_Log, "[CardsManager]: end update");
			UpdateIsManagerReady();
		}

		private void DoUpdate()
		{
			// The manager writes its answer into each value object, so subscribers to
			// CanUserViewCardData and CanUserEditCardData see the change on the same instances.
			m_GkSalesCardsManager.CanUserViewCardData(m_CanUserViewCardData);
			m_GkSalesCardsManager.CanUserEditCardData(m_CanUserEditCardData);
		}

		public IValue<Result?> CanUserViewCardData { get { return m_CanUserViewCardData; } }

		public IValue<Result?> CanUserEditCardData { get { return m_CanUserEditCardData; } }

		public Result ImportGk8(string FilePath)
		{
	        // The path is forwarded unchecked, and the manager's Result is returned as is.
	        return m_GkSalesCardsManager.ImportGk8LocalProcessingData(FilePath);
		}

		public Result JsonUpdate(string FilePath)
		{
			return m_GkSalesCardsManager.JsonUpdateLocalProcessingData(FilePath);
		}
	}
}

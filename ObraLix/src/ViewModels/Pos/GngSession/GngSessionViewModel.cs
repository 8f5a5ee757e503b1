/*
 * Displays the state of a data exchange session split into eight data kinds, each wrapped in a
 * status context built over one status object from the session manager. Every context subscribes
 * to the manager's SessionUpdated event and recomputes which one of five display flags is set. The
 * view model restores the selected kind from the screen on construction and writes it back on
 * close. OpenDetails runs the selected context's navigation command and is refused while an
 * exchange is running. StartTransmission starts a session when the manager allows one.
 */
namespace ObraLix.ViewModels.Pos.GngSession
{
	using System;
	using System.Collections.ObjectModel;
	using System.Linq;

	using Catel.MVVM;
	using Catel.MVVM.Providers;

	using CoreCli.Log;

	using CoreCs.Values.common;
	using CoreCs.Values.common.Value;

	using ObraLix.Models.DBaseGoods.Office.Goods.GngSession;
	using ObraLix.Screens.Navigation;
	using ObraLix.Screens.Pos.SolroZoGoodsSession;
	using ObraLix.Services.GkStatus;
	using ObraLix.ViewModels.Commands.factories;

	using LibCsMvvm.Commands;
	using LibCsMvvm.Commands.impl;

	public class GngSessionViewModel : GkViewModelBase
	{
		/// <summary>
		/// m_Log must be assigned before the CreateContext calls, which derive per-kind logs from
		/// it. RestoreSelected must come last because it needs the filled SessionStatuses.
		/// </summary>
		public GngSessionViewModel(ISolroZoGoodsSessionScreen Screen, 
			IGngSessionManager GngSessionManager,
			IGasKitNavigation GasKitNavigation,
			IGkCommandFactory GkCommandFactory,
			ILog Log)
		{
			m_Screen = Screen;
			m_GngSessionManager = GngSessionManager;
			m_Log = CreateLog(Log);
			SessionStatuses = new ObservableCollection<SessionStatusContext>();
			SelectedStatus = new DispatcherEditableValue<SessionStatusContext>();
			IsExchangeInProgress = GngSessionManager.IsExchangeInProgress;
			LastSuccessTransmissionDate = GngSessionManager.LastCompleteTime;
			// The order of these calls sets the list order, and NodesStatus, being first, is the
			// fallback selection in RestoreSelected.
			AddContext(CreateContext(StatusKinds.NodesStatus, GasKitNavigation, GkCommandFactory));
			AddContext(CreateContext(StatusKinds.DepartmentsStatus, GasKitNavigation, GkCommandFactory));
			AddContext(CreateContext(StatusKinds.UnitsStatus, GasKitNavigation, GkCommandFactory));
			AddContext(CreateContext(StatusKinds.CountriesStatus, GasKitNavigation, GkCommandFactory));
			AddContext(CreateContext(StatusKinds.GoodsListStatus, GasKitNavigation, GkCommandFactory));
			AddContext(CreateContext(StatusKinds.DocActivationStatus, GasKitNavigation, GkCommandFactory));
			AddContext(CreateContext(StatusKinds.GngDocsStatus, GasKitNavigation, GkCommandFactory));
			AddContext(CreateContext(StatusKinds.SalesListStatus, GasKitNavigation, GkCommandFactory));

			// Can-execute is re-evaluated when the manager's IsExchangeInProgress changes. The
			// refusal callback is empty, so a refused OpenDetails reports nothing.
			RegisterCommand(OpenDetails = GkCommandFactory.CreateCommand<SessionStatusContext>(OnOpenDetailsExecute, "OpenDetails")
				.CanExecute(OnOpenDetailsCanExecute, (s, r) => { }, Depends().On(m_GngSessionManager.IsExchangeInProgress))
				.Build());
			// A refused start is reported through OnForbiddenCommandExecuteWithoutParam with the
			// StartTransmission event, and the command's status is shown as a Blocking message
			// built from the result.
			RegisterCommand(StartTransmission = GkCommandFactory.CreateCommand(OnStartTransmissionExecute, "StartTransmission")
				.CanExecute(CanStartTransmissionExecute, Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.SolroZoGoods_StartTransmission),
				Depends().On(m_GngSessionManager.IsCanStartSession))
				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.SolroZoGoods_StartTransmission, Result))
				.Build());

			RestoreSelected();
		}

		private CoreCli.Result CanStartTransmissionExecute()
		{
			// E_ForbiddenByBusinessLogic is passed to GetVal as the fallback result for
			// IsCanStartSession.
			return m_GngSessionManager.IsCanStartSession.GetVal(new CoreCli.Result(CoreCli.ResCode.E_ForbiddenByBusinessLogic));
		}
		private CoreCli.Result OnStartTransmissionExecute()
		{
			return m_GngSessionManager.StartGngSession();
		}

		public IValue<DateTime?> LastSuccessTransmissionDate { get; private set; }
		public ObservableCollection<SessionStatusContext> SessionStatuses { get; private set; }
		public IValue<bool> IsExchangeInProgress { get; private set; }
		public EditableValue<SessionStatusContext> SelectedStatus { get; private set; }
		public ICommand StartTransmission { get; private set; }
		public ICommand<SessionStatusContext> OpenDetails { get; private set; }
		/// <summary>
		/// A null parameter falls back to the selected status, so the command also works without a
		/// bound parameter. It returns E_InvalidArgument only when both are null. Otherwise it
		/// reports OK_Executed whatever the linked command itself returns.
		/// </summary>
		private CoreCli.Result OnOpenDetailsExecute(SessionStatusContext Context)
		{
			if (Context == null)
			{
				Context = SelectedStatus.Value;
			}
			if (Context == null)
			{
				return CoreCli.ResCode.E_InvalidArgument;
			}
			Context.OpenLinkedScreen.Execute();
			return CoreCli.ResCode.OK_Executed;
		}
		/// <summary>
		/// The parameter is ignored: the answer depends only on the manager-wide exchange flag,
		/// E_CannotBeExecuted while an exchange runs.
		/// </summary>
		private CoreCli.Result OnOpenDetailsCanExecute(SessionStatusContext SessionStatusContext)
		{
			return m_GngSessionManager.IsExchangeInProgress.GetVal() ? CoreCli.ResCode.E_CannotBeExecuted : CoreCli.ResCode.OK_Executed;
		}

		protected override void OnClosed(bool? Result)
		{
			// With no selection, StatusKinds.Unknown is stored, which matches no context, so the
			// next RestoreSelected falls back to the first one.
			m_Screen.Selected = (SelectedStatus.Value == null) ? StatusKinds.Unknown : SelectedStatus.Value.StatusKind;
		}
		private void RestoreSelected()
		{
			// If the stored kind matches no context, the first context is selected; First throws
			// if the list is empty, which cannot happen after the constructor's eight AddContext
			// calls.
			var item = SessionStatuses.FirstOrDefault(Context => Context.StatusKind == m_Screen.Selected);
			if(item == null)
			{
				SelectedStatus.Value = SessionStatuses.First();
			}
			else
			{
				SelectedStatus.Value = item;
			}
		}
		private void AddContext(SessionStatusContext Context)
		{
			// Registering the context with the view model ties its disposal, and so its
			// SessionUpdated unsubscription in OnDisposing, to the view model's lifetime.
			RegisterDisposable(Context);
			SessionStatuses.Add(Context);
		}
		/// <summary>
		/// Pairs each kind with the manager's status object for it and a navigation delegate. The
		/// five catalog kinds share CountableSessionStatusContext; the other three have their own
		/// subclasses. DocActivationStatus and GngDocsStatus both open the documents journal.
		/// </summary>
		private SessionStatusContext CreateContext(StatusKinds Kind, IGasKitNavigation GasKitNavigation, 
			IGkCommandFactory GkCommandFactory)
		{
			// Each context gets its own log derived from m_Log with the kind's name, so trace
			// lines from Update can be told apart.
			var log = m_Log.DuplicateAdd(Kind.ToString());
			switch (Kind)
			{
                case StatusKinds.NodesStatus:
	                Func<CoreCli.Result> openNodesFunc = () => GasKitNavigation.Window.Pos.CatalogWarehouses();
                    return CountableSessionStatusContext.Create(Kind, 
						m_GngSessionManager.NodesStatus, 
						openNodesFunc, 
						m_GngSessionManager,
						GkCommandFactory,
						log);
				case StatusKinds.DepartmentsStatus:
	                Func<CoreCli.Result> openDepartmentsFunc = () => GasKitNavigation.Window.Pos.CatalogDepartments();
					return CountableSessionStatusContext.Create(Kind,
						m_GngSessionManager.DepartmentsStatus,
						openDepartmentsFunc,
						m_GngSessionManager,
						GkCommandFactory,
						log);
				case StatusKinds.UnitsStatus:
	                Func<CoreCli.Result> openUnitsFunc = () => GasKitNavigation.Window.Pos.CatalogMeasurableUnits();
					return CountableSessionStatusContext.Create(Kind,
						m_GngSessionManager.UnitsStatus,
						openUnitsFunc,
						m_GngSessionManager,
						GkCommandFactory,
						log);
				case StatusKinds.CountriesStatus:
	                Func<CoreCli.Result> openCountriesFunc = () => GasKitNavigation.Window.Pos.CatalogCountries();
					return CountableSessionStatusContext.Create(Kind,
						m_GngSessionManager.CountriesStatus,
						openCountriesFunc,
						m_GngSessionManager,
						GkCommandFactory,
						log);
				case StatusKinds.GoodsListStatus:
	                Func<CoreCli.Result> openGoodsListFunc = () => GasKitNavigation.Window.Pos.CatalogGoods();
					return CountableSessionStatusContext.Create(Kind,
						m_GngSessionManager.GoodsListStatus,
						openGoodsListFunc,
						m_GngSessionManager,
						GkCommandFactory,
						log);
				case StatusKinds.DocActivationStatus:
					Func<CoreCli.Result> openDocActivationsFunc = () => GasKitNavigation.Window.Pos.GoodDocumentsJournal();
					return DocActivationsSatusContext.Create(m_GngSessionManager.DocActivationStatus,
						openDocActivationsFunc,
						m_GngSessionManager,
						GkCommandFactory,
						log);
				case StatusKinds.GngDocsStatus:
					Func<CoreCli.Result> openGngDocsFunc = () => GasKitNavigation.Window.Pos.GoodDocumentsJournal();
					return GngDocsStatusContext.Create(m_GngSessionManager.GngDocsStatus,
						openGngDocsFunc,
						m_GngSessionManager,
						GkCommandFactory,
						log);
				case StatusKinds.SalesListStatus:
					Func<CoreCli.Result> openSalesListFunc = () => GasKitNavigation.Window.Pos.GasKitReports();
					return SalesListSatusContext.Create(m_GngSessionManager.SalesListStatus,
						openSalesListFunc,
						m_GngSessionManager,
						GkCommandFactory,
						log);
				default:
					// Reached for any kind without a case, for example StatusKinds.Unknown.
					throw new ArgumentOutOfRangeException(nameof(Kind));
			}
		}
		
		private readonly ISolroZoGoodsSessionScreen m_Screen;
		private readonly IGngSessionManager m_GngSessionManager;
		private readonly ILog m_Log;
	}

	/// <summary>
	/// Base for one row of the session status list. It exposes the wrapped data status's error
	/// values and five display flags, and recomputes the flags in Update whenever the manager
	/// raises SessionUpdated.
	/// </summary>
	public abstract class SessionStatusContext : ObservableObjectBase
	{
		/// <summary>
		/// The constructor does not call Update. A virtual call here would run a derived override
		/// before the derived constructor has stored its own status field. For that reason each
		/// derived Create calls Update after construction.
		/// </summary>
		protected SessionStatusContext(StatusKinds StatusKind, IGngDataStatus GngDataStatus, Func<CoreCli.Result> OpenScreenFunc,
			IGngSessionManager GngSessionManager, IGkCommandFactory GkCommandFactory, ILog Log)
		{
			m_GngDataStatus = GngDataStatus;
			m_GngSessionManager = GngSessionManager;
			m_Log = Log;
			this.StatusKind = StatusKind;
			// The command is built from the supplied delegate under the name "OpenDetails"; the
			// view model's OpenDetails executes it.
			OpenLinkedScreen = GkCommandFactory.CreateCommand(OpenScreenFunc, "OpenDetails").Build();
			m_GngSessionManager.SessionUpdated += GngSessionManagerOnSessionUpdated;
		}

		private void GngSessionManagerOnSessionUpdated(object Sender, EventArgs Args)
		{
			Update();
		}

		/// <summary>
		/// The checks run in priority order: invalid data, exchange in progress, error, exchange
		/// complete. For example, with invalid data during an exchange, only ShowDataInvalid is
		/// set. If no branch matches, the flags keep their previous values.
		/// </summary>
		protected virtual void Update()
		{
			if(!m_GngDataStatus.IsDataValid.Value)
			{
				SetFlag(m_ShowDataInvalid);
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "Update() - m_GngDataStatus.IsDataValid: false; SetFlag(m_ShowDataInvalid)");
				}
			}
			else if(m_GngDataStatus.IsExchangeInProgress.Value)
			{
				SetFlag(m_ShowUpdateInProgress);
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "Update() - m_GngDataStatus.IsExchangeInProgress: true; SetFlag(m_ShowUpdateInProgress)");
				}
			}
			else if(m_GngDataStatus.ErrResult.HasValue() && !m_GngDataStatus.ErrResult.GetVal())
			{
				SetFlag(m_ShowError);
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "Update() - m_GngDataStatus.ErrResult: {0}; SetFlag(m_ShowError)", m_GngDataStatus.ErrResult.Value);
				}
			}
			else if(m_GngDataStatus.IsExchangeComplete.Value)
			{
				SetFlag(m_ShowUpdateInformation);
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "Update() - m_GngDataStatus.IsExchangeComplete: true; SetFlag(m_ShowUpdateInformation)");
				}
			}
		}
		/// <summary>
		/// Clears all five flags; it is called only from SetFlag, just before one flag is raised
		/// again.
		/// </summary>
		private void HideAll()
		{
			m_ShowUpdateInProgress.Value = false;
			m_ShowUpdateInformation.Value = false;
			m_ShowNoUpdates.Value = false;
			m_ShowError.Value = false;
			m_ShowDataInvalid.Value = false;
		}
		/// <summary>
		/// Acts only when the target flag is false: all flags are cleared, then the target is set,
		/// so at most one flag is true afterward. A flag that is already true is left as is and
		/// nothing else is cleared.
		/// </summary>
		protected void SetFlag(DispatcherEditableValue<bool> ValueToSet)
		{
			if(ValueToSet.Value == false)
			{
				HideAll();
				ValueToSet.Value = true;
			}
		}
		/// <summary>
		/// Counts only the information, no-updates and error flags. With information and error both
		/// true, count is 2 and the result is false.
		/// </summary>
		private bool SetNotMoreThanOne()
		{
			int count = 0;
			if(m_ShowUpdateInformation.Value)
			{
				count++;
			}
			if(m_ShowNoUpdates.Value)
			{
				count++;
			}
			if(m_ShowError.Value)
			{
				count++;
			}
			return count < 2;
		}
		protected override void OnDisposing()
		{
			// Detaching the handler stops the manager from calling Update on a disposed context.
			m_GngSessionManager.SessionUpdated -= GngSessionManagerOnSessionUpdated;
		}

		/// <summary>
		/// The flags are writable only inside the class hierarchy and are published as read-only
		/// IValue properties below.
		/// </summary>
		protected readonly DispatcherEditableValue<bool> m_ShowUpdateInProgress = new DispatcherEditableValue<bool>();
		public IValue<bool> ShowUpdateInProgress
		{
			get { return m_ShowUpdateInProgress; }
		}
		protected readonly DispatcherEditableValue<bool> m_ShowUpdateInformation = new DispatcherEditableValue<bool>();
		public IValue<bool> ShowUpdateInformation
		{
			get { return m_ShowUpdateInformation; }
		}
		protected readonly DispatcherEditableValue<bool> m_ShowNoUpdates = new DispatcherEditableValue<bool>();
		public IValue<bool> ShowNoUpdates
		{
			get { return m_ShowNoUpdates; }
		}
		protected readonly DispatcherEditableValue<bool> m_ShowError = new DispatcherEditableValue<bool>();
		public IValue<bool> ShowError
		{
			get { return m_ShowError; }
		}
		protected readonly DispatcherEditableValue<bool> m_ShowDataInvalid = new DispatcherEditableValue<bool>();
		public IValue<bool> ShowDataInvalid
		{
			get { return m_ShowDataInvalid; }
		}
		public StatusKinds StatusKind { get; private set; }
		public IValue<CoreCli.Result?> ErrorCode => m_GngDataStatus.ErrResult;
		public IValue<string> ErrorMessage => m_GngDataStatus.ErrMessage;
		public ObservableCollection<int> ErrItems => m_GngDataStatus.ErrItems;
		/// <summary>
		/// The setter is public, so outside code can replace the command that OpenDetails executes.
		/// </summary>
		public ICommand OpenLinkedScreen { get; set; }

		protected readonly ILog m_Log;
		private readonly IGngDataStatus m_GngDataStatus;
		private readonly IGngSessionManager m_GngSessionManager;
	}
	/// <summary>
	/// Context for the catalog kinds, which report added, removed and changed counts.
	/// </summary>
	public class CountableSessionStatusContext : SessionStatusContext
	{
		public static CountableSessionStatusContext Create(StatusKinds StatusKind,
			IGngCountableDataStatus GngCountableDataStatus,
			Func<CoreCli.Result> OpenScreenFunc,
			IGngSessionManager GngSessionManager, 
			IGkCommandFactory GkCommandFactory, 
			ILog Log )
		{
			// Update is called after the constructor so that the override can read
			// m_GngCountableDataStatus.
			var context = new CountableSessionStatusContext(StatusKind,
				GngCountableDataStatus,
				OpenScreenFunc,
				GngSessionManager,
				GkCommandFactory,
				Log);
			context.Update();
			return context;
		}

		private CountableSessionStatusContext(StatusKinds StatusKind, 
			IGngCountableDataStatus GngCountableDataStatus, 
			Func<CoreCli.Result> OpenScreenFunc, 
			IGngSessionManager GngSessionManager,
			IGkCommandFactory GkCommandFactory,
			ILog Log) : base(StatusKind, GngCountableDataStatus, OpenScreenFunc, GngSessionManager, GkCommandFactory, Log)
		{
			m_GngCountableDataStatus = GngCountableDataStatus;
		}

		public IValue<uint?> Added => m_GngCountableDataStatus.Added;
		public IValue<uint?> Removed => m_GngCountableDataStatus.Removed;
		public IValue<uint?> Changed => m_GngCountableDataStatus.Changed;

		/// <summary>
		/// Runs the base checks first, then turns a completed exchange with no changes into
		/// ShowNoUpdates. For example, Added 0, Removed 0, Changed 0 switches the flag, while Added
		/// 3 keeps ShowUpdateInformation. On the next update, base SetFlag clears ShowNoUpdates
		/// again before this check repeats.
		/// </summary>
		protected override void Update()
		{
			base.Update();
			if (ShowUpdateInformation.Value && Added.GetVal() == 0 && Removed.GetVal() == 0 && Changed.GetVal() == 0 )
			{
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "Lists are empty. SetFlag(m_ShowNoUpdates)");
				}
				SetFlag(m_ShowNoUpdates);
			}
		}
		private readonly IGngCountableDataStatus m_GngCountableDataStatus;
	}
	/// <summary>
	/// Context for document activations; a completed exchange without an Activated value is shown
	/// as no updates.
	/// </summary>
	public class DocActivationsSatusContext : SessionStatusContext
	{
		public static DocActivationsSatusContext Create(IDocActivationStatus DocActivationStatus,
			Func<CoreCli.Result> OpenScreenFunc,
			IGngSessionManager GngSessionManager,
			IGkCommandFactory GkCommandFactory,
			ILog Log)
		{
			var context = new DocActivationsSatusContext(DocActivationStatus,
				OpenScreenFunc,
				GngSessionManager,
				GkCommandFactory,
				Log);
			context.Update();
			return context;
		}
		private DocActivationsSatusContext(IDocActivationStatus DocActivationStatus, 
			Func<CoreCli.Result> OpenScreenFunc,
			IGngSessionManager GngSessionManager, 
			IGkCommandFactory GkCommandFactory,
			ILog Log) : base(StatusKinds.DocActivationStatus, 
				DocActivationStatus, OpenScreenFunc,
				GngSessionManager,
				GkCommandFactory,
				Log)
		{
			m_DocActivationStatus = DocActivationStatus;
		}

		public IValue<uint?> Activated => m_DocActivationStatus.Activated;

		/// <summary>
		/// Only a missing Activated value counts as no updates, so an Activated of zero still shows
		/// update information.
		/// </summary>
		protected override void Update()
		{
			base.Update();
			if (ShowUpdateInformation.Value && !Activated.HasValue())
			{
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "Activated is null. SetFlag(m_ShowNoUpdates)");
				}
				SetFlag(m_ShowNoUpdates);
			}
		}

		private readonly IDocActivationStatus m_DocActivationStatus;
	}
	/// <summary>
	/// Context for the documents kind, which reports only added and removed counts.
	/// </summary>
	public class GngDocsStatusContext : SessionStatusContext
	{
		public static GngDocsStatusContext Create(IGngDocsStatus GngDocsStatus,
			Func<CoreCli.Result> OpenScreenFunc,
			IGngSessionManager GngSessionManager,
			IGkCommandFactory GkCommandFactory,
			ILog Log)
		{
			var context = new GngDocsStatusContext(GngDocsStatus,
				OpenScreenFunc,
				GngSessionManager,
				GkCommandFactory,
				Log);
			context.Update();
			return context;
		}
		private GngDocsStatusContext(IGngDocsStatus GngDocsStatus, 
			Func<CoreCli.Result> OpenScreenFunc,
			IGngSessionManager GngSessionManager,
			IGkCommandFactory GkCommandFactory,
			ILog Log) : base (StatusKinds.GngDocsStatus, GngDocsStatus, OpenScreenFunc, GngSessionManager, GkCommandFactory, Log)
		{
			m_GngDocsStatus = GngDocsStatus;
		}

		public IValue<uint?> Removed => m_GngDocsStatus.Removed;
		public IValue<uint?> Added => m_GngDocsStatus.Added;

		/// <summary>
		/// Same rule as the countable context but over two counts: Added 0 and Removed 0 after a
		/// completed exchange gives ShowNoUpdates.
		/// </summary>
		protected override void Update()
		{
			base.Update();
			if (ShowUpdateInformation.Value && Added.GetVal() == 0 && Removed.GetVal() == 0)
			{
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "Lists are empty. SetFlag(m_ShowNoUpdates)");
				}
				SetFlag(m_ShowNoUpdates);
			}
		}

		private readonly IGngDocsStatus m_GngDocsStatus;
	}
	/// <summary>
	/// Context for the sales list, where the last sale date decides whether a completed exchange
	/// brought anything.
	/// </summary>
	public class SalesListSatusContext : SessionStatusContext
	{
		public static SalesListSatusContext Create(ISalesListStatus SalesListStatus,
			Func<CoreCli.Result> OpenScreenFunc,
			IGngSessionManager GngSessionManager,
			IGkCommandFactory GkCommandFactory,
			ILog Log)
		{
			var context = new SalesListSatusContext(SalesListStatus,
				OpenScreenFunc, 
				GngSessionManager,
				GkCommandFactory,
				Log);
			context.Update();
			return context;
		}

		private SalesListSatusContext(ISalesListStatus SalesListStatus, 
			Func<CoreCli.Result> OpenScreenFunc,
			IGngSessionManager GngSessionManager,
			IGkCommandFactory GkCommandFactory,
			ILog Log) : base (StatusKinds.SalesListStatus, SalesListStatus, OpenScreenFunc, GngSessionManager, GkCommandFactory, Log)
		{
			m_SalesListStatus = SalesListStatus;
		}

		public IValue<DateTime?> LastSaleDate => m_SalesListStatus.LastSaleDate;

		/// <summary>
		/// After a completed exchange, a null LastSaleDate switches the display from update
		/// information to no updates; any date keeps ShowUpdateInformation.
		/// </summary>
		protected override void Update()
		{
			base.Update();
			if (ShowUpdateInformation.Value)
			{ 
				if (LastSaleDate.Value.HasValue == false)
				{
					if (Logs.IsTrace(m_Log))
					{
						Logs.Trace(m_Log, "LastSaleDate is null. SetFlag(m_ShowNoUpdates)");
					}
					SetFlag(m_ShowNoUpdates);
				}
			}
		}

		private readonly ISalesListStatus m_SalesListStatus;
	}
}

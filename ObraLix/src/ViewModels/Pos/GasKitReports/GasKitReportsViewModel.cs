/*
 * Drives a report screen: the user picks a report template and a date or date range, the report
 * manager builds the report URL, and the URL reaches the view through events. Templates come from
 * the report manager, filtered by user permission and sorted by priority. Available dates come
 * from the open shift and past shifts. Changing the template or the date pushes the value into the
 * report manager and rebuilds the URL, so the order of steps inside the setters matters. The view
 * reports load progress back through NavigateStarted and ReportOpenFinished, and the resulting
 * flags gate the print, refresh, search and range commands.
 */
namespace ObraLix.ViewModels.Pos.GasKitReports
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.Windows;

	using Catel;
	using Catel.Collections;
	using Catel.Data;
	using Catel.MVVM;

	using CoreCs.BaseTypes;
	using CoreCs.Builders;
	using CoreCs.Collections.impl;
	using CoreCs.Comparers;
	using CoreCs.Events.impl;
	using CoreCs.Values.common.Value;
	using CoreCs.Values.common.ValueEditor;

	using CoreCli;
	using CoreCli.Log;

	using VelveTo.SalesManager.ReportManager;

	using LibCsMvvm.Commands;

	using ObraLix.Models.Common;
	using ObraLix.Models.Pos.Report;
	using ObraLix.Models.Pos.Shift;
	using ObraLix.Models.Sys;
	using ObraLix.Models.TheChief;
	using ObraLix.Screens.Pos.GasKitReports;
	using ObraLix.Services;
	using ObraLix.Services.Status;
	using ObraLix.ViewModels.Commands.factories;
	using ObraLix.ViewModels.Helpers.impl;

	public class GasKitReportsViewModel:

		GkViewModelBase,
		IGasKitReportsAdditionalCommands
	{
		#region Overrides of GkViewModelBase

		/// <summary>Инициализирует модель представления (вызывается при атачменте представления).</summary>
		public override void InitializeOnVisible()
		{
			base.InitializeOnVisible();

			// Init runs on every attach and also on each ScreenOpened event, so it must stay safe
			// to repeat.
			Init();
		}

		private void Init()
		{
			// A template is preselected only when the screen's ReportTemplateId passes the
			// double-negation test and a visible, permitted template with that id exists;
			// otherwise the current selection stays.
			if(!!m_Screen.ReportTemplateId)
			{
				var template = ReportTemplates.FirstOrDefault(Report => Report.Id.Value == m_Screen.ReportTemplateId);
				if(template != null)
				{
					SelectCurrentReportTemplate(template);
				}
			}

			// The date list is rebuilt even when no template was preselected, so the list and its
			// enabled flags match whichever template is current.
			UpdateAvailableDates();
		}

		#endregion Overrides of GkViewModelBase

		#region Commands

		/// <summary>Tags of the commands that the report screens (the shift data export among them) build.</summary>
		public enum Commands
		{
			ToggleSelectedShift,
			Export,
		}

		public ICommand Search
		{
			get;
			private set;
		}

		public ICommand<object> SearchForward
		{
			get;
			private set;
		}

		public ICommand<object> SearchBackward
		{
			get;
			private set;
		}

		public ICommand StopSearch
		{
			get;
			private set;
		}

		public ICommand PrintReport
		{
			get;
			private set;
		}

		public ICommand OpenDateRangeSelector
		{
			get;
			private set;
		}

		#endregion

		public void ShowError(string ErrorText)
		{
			// Errors go to the shared status service at Error level.
			m_StatusService.SetStatus(GkStatus.EventLevels.Error, ErrorText, null);
		}

		#region Event Handlers

		private void ScreenOnScreenOpened(object Sender, EventArgs Args)
		{
			Init();
		}

		protected override bool DoRefreshFocus()
		{
			// Focus goes to the browser when a report is loaded and to the template selector
			// otherwise; the assigned value true is what gets returned.
			if(ReportReady)
			{
				return IsBrowserFocused = true;
			}
			return IsSelectedReportFocused = true;
		}

		private void ScreenClosedListenerOnEventRaised(object Sender, EventArgs Args)
		{
			// The screen's ScreenClosed event is passed on as this model's ScreenClosing.
			OnScreenClosing();
		}

		private CoreCli.Result OnPrintReportExecute()
		{
			OnPrintRequested();
			return ResCode.Ok;
		}

		private CoreCli.Result OnPrintReportCanExecute()
		{
			if(ReportReady)
			{
				return ResCode.Ok;
			}
			return ResCode.DeviceCanNotBeUsedInCurrentState;
		}

		private CoreCli.Result OnRefreshReportExecute()
		{
			// Refresh is refused while a load is in progress, even when the command is invoked
			// without its availability being checked.
			if(ReportOpening)
			{
				return ResCode.DeviceCanNotBeUsedInCurrentState;
			}
			OnRefreshRequested();
			return ResCode.Ok;
		}

		private CoreCli.Result OnRefreshReportCanExecute()
		{
			// Refresh is allowed after a load has either succeeded or failed, but never while one
			// is still running.
			if((ReportReady || ReportOpenFailed) && !ReportOpening)
			{
				return ResCode.Ok;
			}
			return ResCode.DeviceCanNotBeUsedInCurrentState;
		}

		public ICommand PrintDialogRequest
		{
			get;
			private set;
		}

		private CoreCli.Result OnPrintDialogRequestExecute()
		{
			OnPrintingDialogRequested();
			return ResCode.Ok;
		}

		private CoreCli.Result OnPrintDialogRequestCanExecute()
		{
			if(ReportReady)
			{
				return ResCode.Ok;
			}

			return ResCode.DeviceCanNotBeUsedInCurrentState;
		}

		public ICommand ShowReportRange
		{
			get;
			private set;
		}

		public ICommand RefreshPage
		{
			get;
			private set;
		}

		private CoreCli.Result OnShowReportRangeExecute()
		{
			// Execute checks for nulls itself because it reads .Value on both dates; the
			// begin-after-end check lives only in CanExecute.
			if(SelectedBeginDate == null ||
				SelectedEndDate == null ||
				SelectedReportTemplate == null)
			{
				return ResCode.ControlHasNoWayToProcessInCurrenState;
			}

			// Clears the single-date selection without going through the setter, so no begin date
			// is pushed and no single-date URL is built.
			SetSelectedDateRepresentationValue(null);
			// The manager holds the range only while the range URL is built. The old begin date is
			// saved, the range is set with the Undefined kind, the URL is built and raised, then
			// the begin date is restored and the end date cleared. For 1 to 5 March the URL covers
			// that range, and afterwards the manager still holds its previous begin date and no
			// end date.
			var oldBeginDate = m_ReportManager.BeginDate;
			m_ReportManager.SetBeginDate(new RangeDate(SelectedBeginDate.Value, RangeDateKinds.Undefined));
			m_ReportManager.SetEndDate(new RangeDate(SelectedEndDate.Value, RangeDateKinds.Undefined));
			UpdateRangeDateReportUrl();
			m_ReportManager.SetBeginDate(oldBeginDate);
			m_ReportManager.SetEndDate(null);
			return ResCode.Ok;
		}

		private CoreCli.Result OnShowReportRangeCanExecute()
		{
			if(SelectedBeginDate == null || SelectedEndDate == null)
			{
				return ResCode.ControlHasNoWayToProcessInCurrenState;
			}

			// A range whose begin is later than its end, such as 5 March to 1 March, is rejected.
			if(SelectedBeginDate >SelectedEndDate)
			{
				return ResCode.ControlHasNoWayToProcessInCurrenState;
			}

			if(SelectedReportTemplate == null)
			{
				return ResCode.ControlHasNoWayToProcessInCurrenState;
			}

			return ResCode.Ok;
		}

		public ICommand ToggleMisc
		{
			get;
			private set;
		}

		private CoreCli.Result OnToggleMiscExecute()
		{
			// Toggling the extra-parameters panel takes focus from the browser; the
			// IsOtherParamsOpen setter gives it back when the panel closes and the control is
			// active.
			IsOtherParamsOpen = !IsOtherParamsOpen;
			IsBrowserFocused = false;
			return ResCode.Ok;
		}

		private void InitCommands(IGkCommandFactory GkCommandFactory)
		{
			// Each command pairs an execute handler with an availability handler. The Depends list
			// names the properties whose change makes the command re-evaluate, and the lambda
			// reports a refused execution with the given status event.
			RegisterCommand(PrintReport = GkCommandFactory.CreateCommand(OnPrintReportExecute, "PrintReport")
				.CanExecute(OnPrintReportCanExecute,
					Res => OnForbiddenCommandExecuteWithoutParam(Res, GkStatus.GkEvents.Chromium_Print),
					Depends().On(this, X => X.ReportReady))
				.Build());

			RegisterCommand(PrintDialogRequest = GkCommandFactory.CreateCommand(
				OnPrintDialogRequestExecute,
				"PrintDialogRequest")
				.CanExecute(OnPrintDialogRequestCanExecute,
					Res => OnForbiddenCommandExecuteWithoutParam(Res, GkStatus.GkEvents.Chromium_Print),
					Depends().On(this, X => X.ReportReady))
				.Build());

			RegisterCommand(ShowReportRange = GkCommandFactory.CreateCommand(OnShowReportRangeExecute, "ShowReportRange")
				.CanExecute(OnShowReportRangeCanExecute,
					Res => OnForbiddenCommandExecuteWithoutParam(Res, GkStatus.GkEvents.Common_ComandCanNotExecute),
					Depends().On(this, X => X.SelectedBeginDate).On(this, X => X.SelectedEndDate).On(this,
						X => X.SelectedReportTemplate))
				.Build());

			RegisterCommand(Search = GkCommandFactory.CreateCommand(OnSearchExecute, "Search")
				.CanExecute(OnSearchCanExecute,
					Res => OnForbiddenCommandExecuteWithoutParam(Res, GkStatus.GkEvents.Chromium_Search),
					Depends().On(this, X => X.ReportReady))
				.Build());

			// The search commands that take a parameter reuse the parameterless availability check
			// through the overload that accepts an object.
			RegisterCommand(SearchForward = GkCommandFactory.CreateCommand<object>(OnSearchForwardExecute, "SearchForward")
				.CanExecute(OnSearchCanExecute,
					(Param, Res) => OnForbiddenCommandExecuteWithoutParam(Res, GkStatus.GkEvents.Chromium_Search),
					Depends().On(this, X => X.ReportReady))
				.Build());

			RegisterCommand(SearchBackward = GkCommandFactory.CreateCommand<object>(OnSearchBackwardExecute, "SearchBackward")
				.CanExecute(OnSearchCanExecute,
					(Param, Res) => OnForbiddenCommandExecuteWithoutParam(Res, GkStatus.GkEvents.Chromium_Search),
					Depends().On(this, X => X.ReportReady))
				.Build());

			// StopSearch's availability check always succeeds, so its dependencies only cause
			// re-evaluation.
			RegisterCommand(StopSearch = GkCommandFactory.CreateCommand(OnStopSearchExecute, "StopSearch")
				.CanExecute(OnStopSearchCanExecute,
					Res => OnForbiddenCommandExecuteWithoutParam(Res, GkStatus.GkEvents.Chromium_StopSearch),
					Depends().On(this, X => X.IsSearchBoxOpened).On(this, X => X.ReportReady))
				.Build());

			RegisterCommand(OpenDateRangeSelector = GkCommandFactory.CreateCommand(OnOpenDateRangeSelectorExecute, "OpenDateRangeSelector")
				.CanExecute(OnOpenDateRangeSelectorCanExecute,
					Res => OnForbiddenCommandExecuteWithoutParam(Res, GkStatus.GkEvents.Navigation_Open),
					Depends().On(this, X => X.IsShowReportRange).On(this, X => X.ReportReady))
				.Build());

			RegisterCommand(RefreshPage = GkCommandFactory.CreateCommand(OnRefreshReportExecute, "RefreshPage")
				.CanExecute(OnRefreshReportCanExecute,
					Res => OnForbiddenCommandExecuteWithoutParam(Res, GkStatus.GkEvents.Chromium_Refresh),
					Depends().On(this, X => X.ReportReady).On(this, X => X.ReportOpening).On(this, X => X.ReportOpenFailed))
				.Build());

			// ToggleMisc has no availability check.
			RegisterCommand(ToggleMisc = GkCommandFactory.CreateCommand(OnToggleMiscExecute, "ToggleMisc").Build());
		}

		private CoreCli.Result OnOpenDateRangeSelectorExecute()
		{
			IsDateRangeOpen = true;
			return ResCode.Ok;
		}

		private CoreCli.Result OnOpenDateRangeSelectorCanExecute()
		{
			// The date-range selector opens only for templates that support ranges, and only once
			// a report is loaded.
			return IsShowReportRange && ReportReady ? ResCode.Ok : ResCode.ControlHasNoWayToProcessInCurrenState;
		}

		private CoreCli.Result OnStopSearchExecute()
		{
			// Steps in order: close the box, tell the view to stop searching, return focus to the
			// browser, then clear the text.
			IsSearchBoxOpened = false;
			OnStopSearchRequested();
			IsBrowserFocused = true;
			SearchBoxText.Value = string.Empty;
			return ResCode.Ok;
		}

		private CoreCli.Result OnStopSearchCanExecute()
		{
			return ResCode.Ok;
		}

		private CoreCli.Result OnSearchExecute()
		{
			// A search request is raised only when the box goes from closed to open; invoking
			// Search while the box is already open just keeps it open.
			var oldVisibility = IsSearchBoxOpened;
			IsSearchBoxOpened = true;
			if(!oldVisibility)
			{
				OnSearchRequested(new SearchRequest(true, false));
			}

			return ResCode.Ok;
		}

		private CoreCli.Result OnSearchForwardExecute(object Param)
		{
			// The first argument is true here and false in SearchBackward; the second carries
			// whether the box is open.
			OnSearchRequested(new SearchRequest(true, IsSearchBoxOpened));
			return ResCode.Ok;
		}

		private CoreCli.Result OnSearchBackwardExecute(object Param)
		{
			OnSearchRequested(new SearchRequest(false, IsSearchBoxOpened));
			return ResCode.Ok;
		}

		private CoreCli.Result OnSearchCanExecute(object Param)
		{
			return OnSearchCanExecute();
		}

		private CoreCli.Result OnSearchCanExecute()
		{
			// Search is available only while a report is loaded.
			return ReportReady ? ResCode.Ok : ResCode.DeviceIsRemoved;
		}

		#endregion

		public GasKitReportsViewModel(
			IGasKitReportsScreen Screen,
			IReportManager ReportManager,
			IGkValueEditorFactory ValueEditorFactory,
			IShiftManager ShiftManager,
			IGkCommandFactory GkCommandFactory,
			IUserRightsManager UserRightsManager,
			IStatusService StatusService,
			ILog Log)
		{
			// Every dependency except Log is checked for null; Log is passed through CreateLog.
			Argument.IsNotNull("ShiftManager", ShiftManager);
			Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
			Argument.IsNotNull("Screen", Screen);
			Argument.IsNotNull("GasKitReportManager", ReportManager);
			Argument.IsNotNull("UserRightsManager", UserRightsManager);
			Argument.IsNotNull("StatusService", StatusService);

			m_Log = CreateLog(Log);

			m_Screen = Screen;
			m_ReportManager = ReportManager;
			m_ShiftManager = ShiftManager;
			m_StatusService = StatusService;

			// The screen's opened and closed events are observed through listeners registered as
			// disposables, so the subscriptions are disposed along with this model.
			var screenClosedListener = new EventsListener(Log, Depends().On(m_Screen, "ScreenClosed"));
			RegisterDisposable(screenClosedListener);
			screenClosedListener.EventRaised += ScreenClosedListenerOnEventRaised;
			var screenOpenedListener = new EventsListener(Log, Depends().On(m_Screen, "ScreenOpened"));
			RegisterDisposable(screenOpenedListener);
			screenOpenedListener.EventRaised += ScreenOnScreenOpened;

			// Pairs each template in the report manager's collection with the user's permission
			// for that template's Id.
			var mapper = new ObservableCollectionMapper<Tuple<IReportTemplate, IUserPermission>, IReportTemplate>(
				ReportManager.ReportTemplates,
				Template => new Tuple<IReportTemplate, IUserPermission>(
					Template,
					UserRightsManager.CanUseDevice<CReportForm>(Template.Id)));

			// Watches the HasAccess value of each pair; the handler hooked up below refilters the
			// visible template list on any change.
			var permissionsListener = new ValueEventsListener<Tuple<IReportTemplate, IUserPermission>>(m_Log.DuplicateAdd("ReportFormsPermissionsListener"));
			permissionsListener.SubscribeToIValue(mapper,
						Permission => Permission.Item2.HasAccess);

			RegisterDisposable(mapper);
			RegisterDisposable(permissionsListener);

			var reportTemplates = new FilteredCollection<IReportTemplate>(ReportManager.ReportTemplates);
			// A template is visible only while its mapped permission grants access; the pair is
			// found by reference to the same template object.
			reportTemplates.Filter = Template => mapper.FirstOrDefault(_ => _.Item1 == Template).Item2.HasAccess.GetVal();
			RegisterDisposable(ReportTemplates = reportTemplates);

			// Visible templates are ordered by ascending SortingPriority.
			ReportTemplates.Comparer = new CustomComparer<IReportTemplate>(ReportCompareFunc);

			permissionsListener.EventRaised += (Sender, Args) => ReportTemplates.FilterData();

			// Each edit of the search box stores the text and immediately raises a new search
			// request, so typing searches as it goes.
			SearchBoxText = ValueEditorFactory.Create(m_SearchRequest, Value =>
				{
					m_SearchRequest.Value = Value;
					OnSearchRequested(new SearchRequest(true, false));
					return ResCode.Ok;
				}, "Set_SearchRequest").Build();

			InitCommands(GkCommandFactory);
		}

		#region Methods

		private void UpdateSingleDateReportUrl()
		{
			// The single-date URL is built only when the manager reports that its current data is
			// enough; otherwise no event is raised and the view keeps its previous URL.
			if(!m_ReportManager.CanBuildSingleDateReportUrl())
			{
				if(m_Log.IsTrace())
				{
					m_Log.Trace("Invalid data for report");
				}
				return;
			}

			var buildSingleDateReportUrl = m_ReportManager.BuildSingleDateReportUrl();
			// A null URL is logged as a warning and is not passed to the view.
			if(buildSingleDateReportUrl == null)
			{
				if(m_Log.IsWarning())
				{
					m_Log.Warning("Report url is null");
				}
				return;
			}

			if(m_Log.IsTrace())
			{
				m_Log.Trace("Report url ready");
			}
			OnReportUrlUpdated(new ReportUrlUpdatedEventArgs(buildSingleDateReportUrl));
		}

		private void UpdateRangeDateReportUrl()
		{
			// Unlike the single-date path, there is no precheck here; a null URL from the manager
			// is only logged.
			var buildSingleDateReportUrl = m_ReportManager.BuildRangeDateReportUrl();
			if(buildSingleDateReportUrl == null)
			{
				if(m_Log.IsWarning())
				{
					m_Log.Warning("Report url is null");
				}
				return;
			}

			if(m_Log.IsTrace())
			{
				m_Log.Trace("Report url ready");
			}
			OnReportUrlUpdated(new ReportUrlUpdatedEventArgs(buildSingleDateReportUrl));
		}

		public void ReportOpenFinished(bool IsSuccess)
		{
			// When a load finishes, the opening flag is cleared and exactly one of
			// ReportOpenFailed and ReportReady is set from IsSuccess. These flags drive the
			// availability of the print, search, refresh and range commands.
			ReportOpening = false;
			ReportOpenFailed = !IsSuccess;
			ReportReady = IsSuccess;
			IsBrowserFocused = true;
			Logs.Debug(
				m_Log,
				"NavigateFinished() - IsSuccess: {0}",
				IsSuccess);
		}

		public void NavigateStarted()
		{
			// Navigation start clears both outcome flags and then marks the load as opening, so
			// print and search are unavailable during the load.
			ReportReady = false;
			ReportOpenFailed = false;
			ReportOpening = true;
			Logs.Debug(m_Log, "NavigateStarted()");
		}

		private void SetBeginDateByUser(DateTime? NewBeginDate)
		{
			Logs.Debug(m_Log, "[GasKitReportsScreenViewModel.cs]: SetBeginDateByUser - '{0}'", NewBeginDate);
			// Routes the date through the SelectedDate setter, which pushes it to the report
			// manager and rebuilds the URL.
			SelectedDate = NewBeginDate;
		}

		private void AddAvaliableDate(DateTime? Date, IEnumerable<string> ShiftOperators)
		{
			if(Date == null)
			{
				return;
			}
			DateTime newVal = Date.Value;
			// Dates are deduplicated. When a shift narrows to a date already in the list it is
			// skipped along with its operators, so the first shift added for a date supplies the
			// label.
			if(FormattedAvailableDates.FirstOrDefault(Repres => (Repres.Date != null && Repres.Date == newVal)) == null)
			{
				string formattedRepres = Helper.FormatDate(
					newVal,
					SelectedReportTemplate.ReportPeriodKind,
					ShiftOperators);

				FormattedAvailableDates.Add(new DateRepresentation(Date, formattedRepres));
			}
		}

		/// <summary>
		/// True while the date list is being rebuilt; during that time the
		/// SelectedDateRepresentation setter stores the value without treating it as a user choice.
		/// </summary>
		private bool m_UpdatingAvailableList;

		private void UpdateAvailableDates()
		{
			m_UpdatingAvailableList = true;

			// Change notifications are suspended for the whole rebuild, so the view sees a single
			// update.
			using(m_FormattedAvailableDates.SuspendChangeNotifications())
			{
				if(SelectedReportTemplate == null)
				{
					m_AvailableDatesEnabled.Value = false;
					m_DateTimePickerEnabled.Value = false;
					FormattedAvailableDates.Clear();
					UpdateSingleDateReportUrl();
					// The flag is reset here too because this path returns early.
					m_UpdatingAvailableList = false;
					return;
				}

				// With a template, the list is rebuilt for its period kind, and the selection is
				// reset to the current SelectedDate, narrowed and formatted for that template.
				InitFormattedAvailableDatesList(SelectedReportTemplate.ReportPeriodKind);

				SetSelectedDateRepresentationValue(SelectedDateToDateRepresentation());
			}

			m_UpdatingAvailableList = false;
		}

		private void UpdateIsShowReportRange()
		{
			// Without a template, IsShowReportRange keeps its previous value.
			if(SelectedReportTemplate == null)
			{
				return;
			}

			switch(SelectedReportTemplate.ReportRangeKind)
			{
				// Only the time and day range kinds offer the range selector; every other kind
				// hides it.
				case ReportRangeKinds.RRKTime:
				case ReportRangeKinds.RRKDay:
					IsShowReportRange = true;
					break;
				default:
					IsShowReportRange = false;
					break;
			}
		}

		private void InitFormattedAvailableDatesList(ReportPeriodKinds ReportPeriodKind)
		{
			FormattedAvailableDates.Clear();
			// The free date-time picker is enabled only for the DateTime period kind.
			m_DateTimePickerEnabled.Value = ReportPeriodKind == ReportPeriodKinds.DateTime;
			switch(ReportPeriodKind)
			{
				// These kinds have no list of shift dates: the list stays empty and disabled.
				case ReportPeriodKinds.DateTime:
				case ReportPeriodKinds.Undefined:
				case ReportPeriodKinds.WithoutDates:
					m_AvailableDatesEnabled.Value = false;
					return;
				default:
					break;
			}

			// The open shift is added first, labelled with the operators whose status marks them
			// as in the shift. It therefore wins over closed shifts that narrow to the same date.
			if(m_ShiftManager.IsShiftOpened.GetVal())
			{
				ICurrentShift currentShift = m_ShiftManager.CurrentShift.GetVal();
				AddAvaliableDate(
					Helper.NarrowDate(new DateTime?(currentShift.ShiftOpenTime.GetVal()), ReportPeriodKind),
					(from t in currentShift.ShiftOperators where t.Status.IsOperatorInShift.GetVal() select t.Operator.GetVal().NameForCheque.GetVal()));
			}

			// Sorts shifts by Id in descending order: comparing Id 5 with Id 7 compares 7 to 5 and
			// returns a positive value, so 7 comes first.
			var sortedShifts = new CustomComparer<IShift>((Data1, Data2) => Data2.Id.GetValue().CompareTo(Data1.Id.GetValue()));
			// A temporary sorted view over the shift manager's items, disposed after the loop.
			using(var comparedItems = new FilteredCollection<IShift>(m_ShiftManager.Items) { Comparer = sortedShifts })
			foreach(var Item in comparedItems)
			{
				AddAvaliableDate(
					Helper.NarrowDate(new DateTime?(Item.OpenTime), ReportPeriodKind),
					(from shift in Item.Users select shift.UserName));
			}

			m_AvailableDatesEnabled.Value = true;
		}

		private void SetReportManagerBeginDateAndUpdateUrl()
		{
			Logs.Trace(m_Log, "SetReportManagerBeginDateAndUpdateUrl()");

			// Order matters: the begin date is pushed to the manager first, then the list
			// selection is refreshed without the setter, and only then is the URL built from the
			// new date.
			m_ReportManager.SetBeginDate(CreateBeginRangeDate());
			SetSelectedDateRepresentationValue(SelectedDateToDateRepresentation());
			UpdateSingleDateReportUrl();
		}

		private void SetRepotManagerActiveReportTemplateAndUpdateUrl(IReportTemplate Value)
		{
			m_ReportManager.SetActiveReportTemplate(Value);
			UpdateSingleDateReportUrl();
		}

		private void SetSelectedDateRepresentationValue(DateRepresentation NewSelectedDateRepresentationValue)
		{
			// Writes the property directly and skips the public setter's side effect of pushing
			// the date to the report manager.
			SetValue(SelectedDateRepresentationProperty, NewSelectedDateRepresentationValue);
		}

		private RangeDate CreateBeginRangeDate()
		{
			if(SelectedDate == null)
			{
				return null;
			}
			if(SelectedReportTemplate == null)
			{
				return null;
			}
			var date = SelectedDate.Value;
			
			// The range kind follows the template's period kind, so the same date stands for a
			// year, month, day or time depending on the template.
			return new RangeDate(date, ReportKindToRangeKind(SelectedReportTemplate));
		}

		private RangeDateKinds ReportKindToRangeKind(IReportTemplate ReportTemplate)
		{
			if(ReportTemplate == null)
			{
				return RangeDateKinds.Undefined;
			}
			switch(ReportTemplate.ReportPeriodKind)
			{
				// Year, Month and Day map one to one; Time, Shift and DateTime all map to Time;
				// Undefined, WithoutDates and unknown kinds map to Undefined. For a Shift
				// template, a selected date yields a Time range date.
				case ReportPeriodKinds.Undefined:
				case ReportPeriodKinds.WithoutDates:
					return RangeDateKinds.Undefined;
				case ReportPeriodKinds.Year:
					return RangeDateKinds.Year;
				case ReportPeriodKinds.Month:
					return RangeDateKinds.Month;
				case ReportPeriodKinds.Day:
					return RangeDateKinds.Day;
				case ReportPeriodKinds.Time:
				case ReportPeriodKinds.Shift:
				case ReportPeriodKinds.DateTime:
					return RangeDateKinds.Time;
				default:
					return RangeDateKinds.Undefined;
			}
		}

		private DateRepresentation SelectedDateToDateRepresentation()
		{
			// Narrowing and formatting use the template's period, so the representation matches
			// the entries built by InitFormattedAvailableDatesList.
			var narrowedDate = Helper.NarrowDate(SelectedDate, SelectedReportTemplate);
			return new DateRepresentation(
				narrowedDate,
				Helper.FormatDate(narrowedDate, SelectedReportTemplate));
		}

		private void SelectCurrentReportTemplate(IReportTemplate ReportTemplate)
		{
			// The template setter rebuilds the available dates, so the list checked next already
			// belongs to the new template.
			SelectedReportTemplate = ReportTemplate;

			if(FormattedAvailableDates.Any())
			{
				SelectedDateRepresentation = FormattedAvailableDates.FirstOrDefault();
			}
			// For date-time templates the picker starts at the current moment, and that date is
			// pushed to the report manager.
			if(DateTimePickerEnabled.Value)
			{
				SelectedDate = DateTime.Now;
			}
		}

		private int ReportCompareFunc(IReportTemplate Report1, IReportTemplate Report2)
		{
			// Ascending order by priority: priorities 3 and 5 give -2, so the template with 3
			// comes first.
			return Report1.SortingPriority - Report2.SortingPriority;
		}

		#endregion Methods

		#region Properties

		public IGasKitReportsAdditionalCommands AdditionalCommands
		{
			get
			{
				// The model itself serves as the additional-commands object.
				return this;
			}
		}

		public IGasKitReportsScreen Screen
		{
			get
			{
				return m_Screen;
			}
		}

		public FilteredCollection<IReportTemplate> ReportTemplates
		{
			get;
			private set;
		}

		/// <summary>
		/// A fast collection, so UpdateAvailableDates can suspend notifications during a rebuild.
		/// </summary>
		private readonly FastObservableCollection<DateRepresentation> m_FormattedAvailableDates = new FastObservableCollection<DateRepresentation>();

		public ObservableCollection<DateRepresentation> FormattedAvailableDates
		{
			get
			{
				return m_FormattedAvailableDates;
			}
		}

		public IReportTemplate SelectedReportTemplate
		{
			get
			{
				return GetValue<IReportTemplate>(SelectedReportTemplateProperty);
			}
			set
			{
				// Any template change marks the report as not ready until the view reports a new
				// load.
				ReportReady = false;

				SetValue(SelectedReportTemplateProperty, value);
				SetRepotManagerActiveReportTemplateAndUpdateUrl(value);
				UpdateAvailableDates();
				UpdateIsShowReportRange();

				// If the rebuild left no usable selection, the first listed date is chosen through
				// the public setter, which pushes it as a user choice.
				if(IsSelectedDateRepresentationEmpty() && FormattedAvailableDates.Count > 0)
				{
					SelectedDateRepresentation = FormattedAvailableDates.First();
				}

				if(value != null)
				{
					// When the manager's begin date was built for a different period kind, the
					// selected date is applied again so the begin date is rebuilt with the new
					// kind. For example, a Day date becomes a Month date after switching to a
					// monthly template.
					if(m_ReportManager.BeginDate != null &&
						m_ReportManager.BeginDate.Kind != ReportKindToRangeKind(value) &&
						SelectedDateRepresentation != null)
					{
						SetBeginDateByUser(SelectedDateRepresentation.Date);
					}
				}
			}
		}

		private bool IsSelectedDateRepresentationEmpty()
		{
			// A representation with a null Date counts as empty, the same as no representation.
			return SelectedDateRepresentation == null || SelectedDateRepresentation.Date == null;
		}

		public DateRepresentation SelectedDateRepresentation
		{
			get
			{
				return GetValue<DateRepresentation>(SelectedDateRepresentationProperty);
			}
			set
			{
				using(m_Log.TraceRegion("set_SelectedDateRepresentation"))
				{
					SetSelectedDateRepresentationValue(value);
					// During a list rebuild only the value is stored.
					if(m_UpdatingAvailableList)
					{
						return;
					}
					// A null representation clears SelectedDate, which then pushes a null begin
					// date to the manager.
					SetBeginDateByUser(value == null ? null : value.Date);
				}
			}
		}

		public DateTime? SelectedDate
		{
			get
			{
				return GetValue<DateTime?>(CurrentBeginDateProperty);
			}
			set
			{
				// Every assignment, even of the same value, pushes the date to the report manager
				// and rebuilds the URL.
				SetValue(CurrentBeginDateProperty, value);
				SetReportManagerBeginDateAndUpdateUrl();
			}
		}

		public DateTime? SelectedBeginDate
		{
			get
			{
				return GetValue<DateTime?>(SelectedBeginDateProperty);
			}
			set
			{
				// Range endpoints are only stored here; they reach the report manager only when
				// ShowReportRange runs.
				SetValue(SelectedBeginDateProperty, value);
			}
		}

		public DateTime? SelectedEndDate
		{
			get
			{
				return GetValue<DateTime?>(SelectedEndDateProperty);
			}
			set
			{
				SetValue(SelectedEndDateProperty, value);
			}
		}

		public bool ReportOpenFailed
		{
			get
			{
				return GetValue<bool>(ReportOpenFailedProperty);
			}
			private set
			{
				SetValue(ReportOpenFailedProperty, value);
			}
		}

		public bool ReportOpening
		{
			get
			{
				return GetValue<bool>(ReportOpeningProperty);
			}
			private set
			{
				SetValue(ReportOpeningProperty, value);
			}
		}

		/// <summary>
		/// Catel property registrations backing the load-state flags that command availability
		/// depends on.
		/// </summary>
		public static readonly PropertyData ReportOpenFailedProperty = RegisterProperty<GasKitReportsViewModel, bool>(model => model.ReportOpenFailed);
		public static readonly PropertyData ReportOpeningProperty = RegisterProperty<GasKitReportsViewModel, bool>(model => model.ReportOpening);
		public static readonly PropertyData ReportReadyProperty = RegisterProperty<GasKitReportsViewModel, bool>(model => model.ReportReady);

		public bool ReportReady
		{
			get
			{
				return GetValue<bool>(ReportReadyProperty);
			}
			private set
			{
				SetValue(ReportReadyProperty, value);
			}
		}

		public static readonly PropertyData IsOtherParamsOpenProperty = RegisterProperty("IsOtherParamsOpen", typeof (bool));

		public bool IsOtherParamsOpen
		{
			get
			{
				return GetValue<bool>(IsOtherParamsOpenProperty);
			}
			set
			{
				SetValue(IsOtherParamsOpenProperty, value);
				// Closing the extra-parameters panel returns focus to the browser only when the
				// control is active.
				if(value == false && IsControlActive.Value)
				{
					IsBrowserFocused = true;
				}
			}
		}

		public static readonly PropertyData IsDateRangeOpenProperty = RegisterProperty("IsDateRangeOpen", typeof (bool));

		public bool IsDateRangeOpen
		{
			get
			{
				return GetValue<bool>(IsDateRangeOpenProperty);
			}
			set
			{
				SetValue(IsDateRangeOpenProperty, value);
				// Closing the date-range selector always returns focus to the browser.
				if (value == false)
				{
					IsBrowserFocused = true;
				}
			}
		}

		/// <summary>
		/// Dispatcher-backed flags set by the date-list rebuild; the view reads them through the
		/// IValue properties below.
		/// </summary>
		private readonly DispatcherEditableValue<bool> m_DateTimePickerEnabled = new DispatcherEditableValue<bool>();

		public IValue<bool> DateTimePickerEnabled
		{
			get
			{
				return m_DateTimePickerEnabled;
			}
		}

		private readonly DispatcherEditableValue<bool> m_AvailableDatesEnabled = new DispatcherEditableValue<bool>();

		public IValue<bool> AvailableDatesEnabled
		{
			get
			{
				return m_AvailableDatesEnabled;
			}
		}

		public static readonly PropertyData IsShowReportRangeProperty = RegisterProperty("IsShowReportRange", typeof (bool));
		public static readonly PropertyData SelectedDateRepresentationProperty = RegisterProperty<GasKitReportsViewModel, DateRepresentation>(model => model.SelectedDateRepresentation);
		public static readonly PropertyData CurrentBeginDateProperty = RegisterProperty<GasKitReportsViewModel, DateTime?>(model => model.SelectedDate);
		public static readonly PropertyData SelectedBeginDateProperty = RegisterProperty("SelectedBeginDate", typeof (DateTime?));
		public static readonly PropertyData SelectedEndDateProperty = RegisterProperty("SelectedEndDate", typeof (DateTime?));

		public bool IsShowReportRange
		{
			get
			{
				return GetValue<bool>(IsShowReportRangeProperty);
			}
			private set
			{
				SetValue(IsShowReportRangeProperty, value);
			}
		}

		/// <summary>
		/// The current search text, which starts empty; every SearchRequested event carries its
		/// value.
		/// </summary>
		private readonly DispatcherEditableValue<string> m_SearchRequest = new DispatcherEditableValue<string>(string.Empty);

		public IValueEditor<string> SearchBoxText
		{
			get;
			private set;
		}

		private bool m_IsSearchBoxOpened;

		public bool IsSearchBoxOpened
		{
			get
			{
				return m_IsSearchBoxOpened;
			}
			private set
			{
				// A plain field with a manual change notification, raised on every assignment.
				m_IsSearchBoxOpened = value;
				RaisePropertyChanged("IsSearchBoxOpened");
			}
		}

		private bool m_IsSelectedReportFocused;

		public bool IsSelectedReportFocused
		{
			get
			{
				return m_IsSelectedReportFocused;
			}
			set
			{
				m_IsSelectedReportFocused = value;
				RaisePropertyChanged("IsSelectedReportFocused");
			}
		}

		private bool m_IsBrowserFocused;

		public bool IsBrowserFocused
		{
			get
			{
				return m_IsBrowserFocused;
			}
			set
			{
				// The notification fires on each assignment, including a repeated true.
				m_IsBrowserFocused = value;
				RaisePropertyChanged("IsBrowserFocused");
			}
		}
		#endregion

		#region Events

		/// <summary>
		/// Событие вызывается для закрытия экрана.
		/// </summary>
		public event EventHandler ScreenClosing;

		protected virtual void OnScreenClosing()
		{
			// Copying the delegate before the null check means a concurrent unsubscribe cannot
			// leave a null handler between the check and the call.
			var handler = ScreenClosing;
			if(handler != null)
				handler(this, EventArgs.Empty);
		}

		public event EventHandler PrintingDialogRequested;

		private void OnPrintingDialogRequested()
		{
			var handler = PrintingDialogRequested;
			if(handler != null)
				handler(this, EventArgs.Empty);
		}
		
		public event EventHandler PrintRequested;

		private void OnPrintRequested()
		{
			EventHandler handler = PrintRequested;
			if(handler != null)
				handler(this, EventArgs.Empty);
		}

		public event EventHandler RefreshRequested;

		private void OnRefreshRequested()
		{
			EventHandler handler = RefreshRequested;
			if(handler != null)
				handler(this, EventArgs.Empty);
		}

		public event EventHandler<ReportUrlUpdatedEventArgs> ReportUrlUpdated;

		private void OnReportUrlUpdated(ReportUrlUpdatedEventArgs E)
		{
			var handler = ReportUrlUpdated;
			if(handler != null)
				handler(this, E);
		}

		public event EventHandler StopSearchRequested;

		private void OnStopSearchRequested()
		{
			var handler = StopSearchRequested;
			if(handler != null)
				handler(this, EventArgs.Empty);
		}

		public event EventHandler<SearchRequestEventArgs> SearchRequested;

		private void OnSearchRequested(SearchRequest Request)
		{
			var handler = SearchRequested;
			if(handler != null)
				handler(this, new SearchRequestEventArgs(m_SearchRequest.Value, Request));
		}

		#endregion Events

		#region Fields

		/// <summary>
		/// Set once in the constructor.
		/// </summary>
		private readonly IGasKitReportsScreen m_Screen;
		private readonly IReportManager m_ReportManager;
		private readonly IShiftManager m_ShiftManager;
		private readonly IStatusService m_StatusService;
		private readonly ILog m_Log;

		#endregion Fields

		#region Properties

		/// <summary>
		/// Registered by name and type, unlike the expression-based registrations above.
		/// </summary>
		public static readonly PropertyData SelectedReportTemplateProperty = RegisterProperty("SelectedReportTemplate",
			typeof (IReportTemplate));

		#endregion
	}
}

/*
 * View model for the screen listing shifts queued for transmission. Init mirrors the shift
 * manager's queue into a live list of shift ids. The close command copies that list when it
 * executes, asks the shift manager to remove those shifts, and hides the screen through the
 * dispatcher when removal succeeds or the list is empty. If hiding fails, the failure is logged
 * and reported to the status service rather than returned from the command.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Models.Pos.Shift;
using ObraLix.Screens.Pos;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Services.GkStatus;
using LibCsMvvm.Commands;
using CoreCli.Log;

namespace ObraLix.ViewModels.Pos.GkdDataTransmit {
	public class GkdDataTransmitStatusViewModel : GkViewModelBase {
		public GkdDataTransmitStatusViewModel (IGkdDataTransmitStatusScreen GkdDataTransmitStatusScreen, IShiftManager ShiftManager, IGkCommandFactory GkCommandFactory, IAsyncExecutorFactory ExecutorFactory, IGasKitStatusService GasKitStatusService, IDispatcherService DispatcherService, ILog Log) {
			Catel.Argument.IsNotNull ("GkdDataTransmitStatusScreen", GkdDataTransmitStatusScreen);
			Catel.Argument.IsNotNull ("ShiftManager", ShiftManager);
			Catel.Argument.IsNotNull ("GkCommandFactory", GkCommandFactory);
			Catel.Argument.IsNotNull ("ExecutorFactory", ExecutorFactory);
			Catel.Argument.IsNotNull ("GasKitStatusService", GasKitStatusService);
			Catel.Argument.IsNotNull ("DispatcherService", DispatcherService);
			Catel.Argument.IsNotNull ("Log", Log);
			m_Log = CreateLog (Log);
			
			#pragma warning disable 612,618
			m_GkdDataTransmitStatusScreen = (GkdDataTransmitStatusScreen);
			#pragma warning restore 612,618
			#pragma warning disable 612,618
			m_ShiftManager = ShiftManager;
			#pragma warning restore 612,618
			#pragma warning disable 612,618
			m_GasKitStatusService = GasKitStatusService;
			#pragma warning restore 612,618
			#pragma warning disable 612,618
			m_DispatcherService = DispatcherService;
			#pragma warning restore 612,618
			// The first lambda runs only at execution, so m_ShiftIds, assigned later in Init, is
			// already set by then; the copy gives the handler a snapshot that later queue changes
			// cannot alter. Each result is shown as a Blocking status message.
			RegisterCommand (CloseStatusScreen = GkCommandFactory.CreateAsyncCommand<List<Id<CShift>>> (        ()=> new List<Id<CShift>> (m_ShiftIds),        OnCloseStatusScreenExecute,        "GkdDataTransmitStatus_Close"          ).		       WithStatus (Result=> new MessageData<GkEvents> (SeverityLevels.Blocking, GkEvents.GkdDataTransmitStatus_Close, Result)). Build ());
			Init ();
		}
		
		private void Init () {
			// The mapper keeps the id list in step with BradetoSendQuerys through
			// GetIdForShiftIdList, and is registered for disposal together with the view model.
			RegisterDisposable ((m_ShiftIds = new ObservableCollectionMapper < Id < CShift > ,
			                    IBradetoSendQuery > (m_ShiftManager.BradetoSendQuerys,
			                                     GetIdForShiftIdList,
			                                     null,
			                                     false)));
		}
		
		private Id < CShift > GetIdForShiftIdList (IBradetoSendQuery BradetoSendQuery) {
			return BradetoSendQuery.Id;
		}
		
		public ICommand CloseStatusScreen {
			get; private set;
		} 
		
		/// <summary>
		/// Null input returns DataNotExistYet without closing. An empty list closes the screen and
		/// returns NoDataFromQuery. Otherwise the removal result is returned, and the screen closes
		/// only on success.
		/// </summary>
		private Result OnCloseStatusScreenExecute (List < Id < CShift >> Shifts) {
			if( Shifts == null ) {
				Logs.Warning (m_Log, "ShiftIds is null: такого вообще не должно быть, что-то пошло не так");
				return ResCode.DataNotExistYet;
			}
			
			if( Shifts.Count == 0 ) {
				// The command is built as async, so hiding the screen goes through the dispatcher
				// service.
				m_DispatcherService.Invoke (CloseScreen);
				return ResCode.NoDataFromQuery;
			}
			
			Result RemoveResult = m_ShiftManager.RemoveShiftToBradetoQuery (Shifts);
			if( (bool)RemoveResult ) {
				m_DispatcherService.Invoke (CloseScreen);
			}
			
			return RemoveResult;
		}
		
		private void CloseScreen () {
			// A failed hide does not change the command's result; it is reported at Background
			// severity instead.
			Result HideResult = m_GkdDataTransmitStatusScreen.Hide ();
			if( !(bool)HideResult ) {
				Logs.Warning (m_Log, "Can't close GkdDataTransmitStatusScreen");
				m_GasKitStatusService.ShowStatus (new MessageData < GkEvents > (SeverityLevels.Background,
				                                                                GkEvents.GkdDataTransmitStatus_Close,
				                                                                HideResult));
			}
			
		}
		
		/// <summary>
		/// Returns the shift manager's collection itself, the same instance the id mapper follows.
		/// </summary>
		public ObservableCollection < IBradetoSendQuery > BradetoSendQueries {
			get {
				return m_ShiftManager.BradetoSendQuerys;
			}
			
		} 
		#pragma warning disable 612,618
		private readonly ILog m_Log;
		private readonly IGkdDataTransmitStatusScreen m_GkdDataTransmitStatusScreen;
		private readonly IShiftManager m_ShiftManager;
		private readonly IGasKitStatusService m_GasKitStatusService;
		private readonly IDispatcherService m_DispatcherService;
		#pragma warning restore 612,618
		/// <summary>
		/// Not readonly, because Init assigns it after the constructor has registered the command.
		/// </summary>
		private ObservableCollectionMapper < Id < CShift > , IBradetoSendQuery > m_ShiftIds;
	}
}

/*
 * Keeps a view-model copy of one bill acceptor's configuration and sends edits for it to the
 * device configurator. UpdateDeviceData fetches the acceptor's item by Id and fills the three
 * lists of allowed values and the validatable cells from it. When the driver protocol changes,
 * UpdateParamsObject builds a new protocol-specific IParams object through the params factory;
 * otherwise it refreshes the existing one. The Set methods do not write the local cells: they
 * forward the value with this Id to the bill acceptor configurator and return its Result, and the
 * cells change only when UpdateDeviceData runs again.
 */
using System.Collections.ObjectModel;
using Catel.Collections;
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.BillAcceptor;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Models.Configuration.BillAcceptor.factories;
using ObraLix.Models.Configuration.BillAcceptor.Params;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.BillAcceptor.impl
{
	/// <summary>
	///  ласс купюроприемника 
	/// </summary>
	class BillAcceptor :
		CheckableConfiguratorModel<CBillAcceptor, IGkConfigurator<CBillAcceptor>>,
		IBillAcceptor
	{
		/// <summary>
		/// Код ошибки: значение не задано.
		/// </summary>
		private const ResCode c_ValueNotSetCode =
			unchecked((ResCode)0xE402004C);

		/// <summary>
		/// The same configurator object passed to the constructor, cast to its bill acceptor
		/// interface; all device commands and the params objects built by the factory use it.
		/// </summary>
		private readonly IGkBillAcceptorConfigurator
			m_GkBillAcceptorConfigurator;
		
		/// <summary>
		/// Builds the protocol-specific IParams object whenever UpdateParamsObject sees a new
		/// protocol.
		/// </summary>
		private readonly IParamsFactory
			m_ParamsFactory;
		
		/// <summary>
		/// —писок поддерживаемых скоростей
		/// </summary>
		private readonly FastObservableCollection<uint?>
			m_AllowedBaudRates =
				new FastObservableCollection<uint?>();
	
		/// <summary>
		/// —писок id моду€ей,
		/// которые подход€т купюроприемнику.
		/// </summary>
		private readonly FastObservableCollection<Id<CModule>>
			m_AppropriateModuleIds =
				new FastObservableCollection<Id<CModule>>();
		
		/// <summary>
		/// —писок протоколов купюроприемника,
		/// которые можно задать купюроприемнику.
		/// </summary>
		private readonly FastObservableCollection<TBillAcceptorProtocols?>
			m_AppropriateProtocols =
				new FastObservableCollection<TBillAcceptorProtocols?>();

		/// <summary>
		/// номер в системной конфигурации
		/// </summary>
		private readonly ValidatableValue<Num<CBillAcceptor>>
			m_Num =
				new ValidatableValue<Num<CBillAcceptor>>();

		/// <summary>
		/// скорость COM-порта
		/// </summary>
		private readonly ValidatableValue<uint?>
			m_ComPortBaudRate =
				new ValidatableValue<uint?>();

		/// <summary>
		/// номер COM-порта
		/// </summary>
		private readonly ValidatableValue<uint?>
			m_ComPortNumber =
				new ValidatableValue<uint?>();
		
		/// <summary>
		/// драйвер купюроприемника
		/// </summary>
		private readonly ValidatableValue<TBillAcceptorProtocols?>
			m_DriverProtocol =
				new ValidatableValue<TBillAcceptorProtocols?>();
		
		/// <summary>
		/// купюроприемник в сети или нет
		/// </summary>
		private readonly ValidatableValue<bool?>
			m_IsDeviceOnline =
				new ValidatableValue<bool?>();
		
		/// <summary>
		/// €чейка протокола купюроприемника
		/// </summary>
		private readonly ValidatableValue<TBillAcceptorProtocols?>
			m_Protocol =
				new ValidatableValue<TBillAcceptorProtocols?>();

		/// <summary>
		/// Holds the IParams object for the current protocol, or null when no protocol is set; only
		/// UpdateParamsObject replaces or refreshes it.
		/// </summary>
		private readonly DispatcherEditableValue<IParams>
			m_Params =
				new DispatcherEditableValue<IParams>();
		
		/// <summary>
		/// €чейка ID модул€ "попрошайки"
		/// </summary>
		private readonly ValidatableValue<Id<CModule>>
			m_ModuleId =
				new ValidatableValue<Id<CModule>>();

	
		//конструкторы
		public BillAcceptor(
				Id<CBillAcceptor> Id,
				IGkConfigurator<CBillAcceptor> Configurator,
				CoreCli.Log.ILog Log,
				IParamsFactory ParamsFactory)
			: base(Id, Configurator, Log)
		{
			m_ParamsFactory = ParamsFactory;
			m_GkBillAcceptorConfigurator =
				Configurator as IGkBillAcceptorConfigurator;
		}

		//интерфейс IBillAcceptor

		/// <summary>
		/// список поддерживаемых скоростей
		/// </summary>
		public ObservableCollection<uint?> AllowedBaudRates
		{
			get { return m_AllowedBaudRates; }
		}

		/// <summary>
		/// список id модуле€, 
		/// которые подход€т купюроприемнику.
		/// </summary>
		public ObservableCollection<Id<CModule>> AppropriateModuleIds
		{
			get { return m_AppropriateModuleIds; }
		}

		/// <summary>
		/// список протоколов купюроприемника, 
		/// которые можно задать купюроприемнику.
		/// </summary>
		public ObservableCollection<TBillAcceptorProtocols?> AppropriateProtocols
		{
			get { return m_AppropriateProtocols; }
		}

		/// <summary>
		/// конфигурация протокола cbase
		/// </summary>
		public IValue<IParams> Params
		{
			get { return m_Params; }
		}
		
		/// <summary>
		/// номер в системной конфигурации купюроприемника
		/// </summary>
		public IValidatableValue<Num<CBillAcceptor>> Num
		{
			get { return m_Num; }
		}

		/// <summary>
		/// скорость COM-порта
		/// </summary>
		public IValidatableValue<uint?> ComPortBaudRate
		{
			get { return m_ComPortBaudRate; }
		}

		/// <summary>
		/// номер COM-порта
		/// </summary>
		public IValidatableValue<uint?> ComPortNumber
		{
			get { return m_ComPortNumber; }
		}

		/// <summary>
		/// драйвер купюроприемника
		/// </summary>
		public IValidatableValue<TBillAcceptorProtocols?> DriverProtocol
		{
			get { return m_DriverProtocol; }
		}
		
		/// <summary>
		/// флаг подключения, если нет, то выставляется в null
		/// </summary>
		public IValidatableValue<bool?> IsDeviceOnline
		{
			get { return m_IsDeviceOnline; }
		}

		/// <summary>
		///  ID модул€ "попрошайки"
		/// </summary>
		public IValidatableValue<Id<CModule>> ModuleId
		{
			get { return m_ModuleId; }
		}

		/// <summary>
		/// Returns without changing anything if the fetched item is null or is not an
		/// IGkBillAcceptor. Each list is brought in line with the item's current list through
		/// UpdateModelHelper.UpdateList, and each cell is filled by the item's matching getter.
		/// </summary>
		protected override void UpdateDeviceData(
			IGkConfigurator<CBillAcceptor> GkBillAcceptorConfigurator)
		{
			var item =
				GkBillAcceptorConfigurator.FetchItem(Id)
				as IGkBillAcceptor;

			if ( item == null )
			{
				return;
			}
			
			//обновл€ем список допустимых скоростей COM-порта
			UpdateModelHelper.UpdateList(
				m_AllowedBaudRates,
				item.GetAllowedBaudRates());
			
			//обновл€ем список id модулей
			UpdateModelHelper.UpdateList(
				m_AppropriateModuleIds,
				item.GetAppropriateModuleIds());

			//обновл€ем список протоколов купюроприемника
			UpdateModelHelper.UpdateList(
				m_AppropriateProtocols,
				item.GetAppropriateProtocols());

			// The old protocol must be read before the cell is overwritten, because
			// UpdateParamsObject compares the old and new values to decide whether to rebuild the
			// params object.
			TBillAcceptorProtocols? oldProtocol = m_Protocol.Value;
			// The same getter fills m_DriverProtocol further down, so both cells end up with the
			// same protocol; m_Protocol is used only here, to detect a change.
			item.GetDriverProtocol(m_Protocol);
			UpdateParamsObject(oldProtocol, m_Protocol.Value);

			item.GetNum(m_Num);

			item.GetComPortBaudRate(m_ComPortBaudRate);

			item.GetComPortNumber(m_ComPortNumber);
			
			item.GetDriverProtocol(m_DriverProtocol);

			item.GetIsDeviceOnline(m_IsDeviceOnline);
			
			item.GetModuleId(m_ModuleId);
		}

		/// <summary>
		/// Example: old null and new P creates a params object for P; old P and new P keeps the
		/// existing object and calls its Update; new null clears Params and returns before any
		/// factory call.
		/// </summary>
		private void UpdateParamsObject(
			TBillAcceptorProtocols? OldProtocol
			, TBillAcceptorProtocols? NewProtocol)
		{
			if ( !NewProtocol.HasValue )
			{
				m_Params.Value = null;
				return;
			}

			if ( OldProtocol != NewProtocol
				||  OldProtocol.HasValue != NewProtocol.HasValue )
			{
				m_Params.Value =
					m_ParamsFactory.Create(
						NewProtocol.Value,
						Id,
						m_GkBillAcceptorConfigurator);
			}

			// The factory may return null, so Update is called only on an existing object; this
			// refreshes a reused object against the configurator's current data.
			if ( m_Params.Value != null )
			{
				m_Params.Value.Update();
			}
		}
		#region методы| дл€ ViewModelов


		/// <summary>
		/// Both state-check methods only forward this acceptor's Id to the configurator and return
		/// its Result.
		/// </summary>
		public override Result CheckDeviceState()
		{
			return m_GkBillAcceptorConfigurator
				.CheckDeviceState(Id);
		}

		public override Result StopCheckingDeviceState()
		{
			return m_GkBillAcceptorConfigurator
				.StopCheckingDeviceState(Id);
		}

		/// <summary>
		/// This method has no null check: the number is passed to the configurator as it is.
		/// </summary>
		public Result SetNum(Num<CBillAcceptor> Num)
		{
			return m_GkBillAcceptorConfigurator
				.SetNum(Id, Num);
		}

		/// <summary>
		/// Par and the other nullable values are unwrapped only after the null check, so the
		/// configurator always receives a real value.
		/// </summary>
		public Result SetCashCodeBillPar(Num<CBill> BillNum, uint? Par)
		{
			if ( !Par.HasValue )
			{
				return (Result)c_ValueNotSetCode;
			}
		
			return m_GkBillAcceptorConfigurator
				.SetCashCodeBillPar(Id, BillNum, Par.Value);
		}

		public Result SetCashCodeBillState(Num<CBill> BillNum, TBillStateTypes? BillState)
		{
			if ( BillState == null )
			{
				return (Result)c_ValueNotSetCode;
			}
			
			return m_GkBillAcceptorConfigurator
				.SetCashCodeBillState(Id,BillNum, (TBillStateTypes)BillState);
		}
		
		public Result SetJcmId003SecurityMode(Num<CBill> BillNum, TBillSecurityModes? SecurityMode)
		{
			if ( SecurityMode == null )
			{
				return (Result)c_ValueNotSetCode;
			}
			
			return m_GkBillAcceptorConfigurator
				.SetJcmId003BillSecurityMode(Id,BillNum, (TBillSecurityModes)SecurityMode);
		}
		
		public Result SetJcmId003Nominal(Num<CBill> BillNum, uint? Nominal)
		{
			if ( Nominal == null )
			{
				return (Result)c_ValueNotSetCode;
			}
			
			return m_GkBillAcceptorConfigurator
				.SetJcmId003BillNominal(
					Id, BillNum, (uint)Nominal);
		}
		
		public Result SetJcmId003EscrowCode(Num<CBill> BillNum, uint? EscrowCode)
		{
			if ( EscrowCode == null )
			{
				return (Result)c_ValueNotSetCode;
			}
			
			return m_GkBillAcceptorConfigurator
				.SetJcmId003EscrowCode(
					Id, BillNum, (uint)EscrowCode);
		}
		
		public Result SetComPortBaudRate(uint? ComPortBaudRate)
		{
			if ( ComPortBaudRate == null )
			{
				return (Result)c_ValueNotSetCode;
			}
			
			return m_GkBillAcceptorConfigurator
				.SetComPortBaudRate(Id, (uint)ComPortBaudRate);
		}
		
		public Result SetComPortNumber(uint? ComPortNumber)
		{
			if ( ComPortNumber == null )
			{
				return (Result)c_ValueNotSetCode;
			}
			
			return m_GkBillAcceptorConfigurator
				.SetComPortNumber(Id, (uint)ComPortNumber);
		}
		
		public Result SetDriverProtocol(TBillAcceptorProtocols? DriverProtocol)
		{
			if ( DriverProtocol == null )
			{
				return (Result)c_ValueNotSetCode;
			}
			
			return m_GkBillAcceptorConfigurator
				.SetDriverProtocol(
					Id, (TBillAcceptorProtocols)DriverProtocol);
		}
		
		/// <summary>
		/// Like SetNum, this method passes the module id on without a null check.
		/// </summary>
		public Result SetModuleId(Id<CModule> ModuleId)
		{
			return m_GkBillAcceptorConfigurator
				.SetModuleId(Id, ModuleId);
		}
		#endregion
	}
}

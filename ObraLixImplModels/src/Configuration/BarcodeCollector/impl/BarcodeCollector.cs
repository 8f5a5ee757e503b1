/*
 * Mirrors one barcode collector from the gateway configurator into observable values for the UI
 * and sends edits back to it. Each refresh, UpdateDeviceData fetches the item by Id and copies its
 * number, driver protocol, module, capability flags and option lists. A change of protocol makes
 * UpdateParams build a new protocol-specific params object through the params factory, which is
 * then refreshed in place. The protocol also sets a flag that decides whether CheckDeviceState
 * enumerates devices or checks device state. Each setter passes the collector's Id and the new
 * value to the configurator and returns its result unchanged.
 */
using Catel.Collections;

using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;

using VelveTo.Configurator;
using VelveTo.Configurator.BarcodeCollector;
using VelveTo.ConfiguratorV2;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Models.Configuration.BarcodeCollector.factories;
using ObraLix.Models.Configuration.BarcodeCollector.Params;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Helpers;

using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.BarcodeCollector.impl
{
	class BarcodeCollector
		:	CheckableConfiguratorModel<CBarcodeCollector, IGkConfigurator<CBarcodeCollector>>,
			IBarcodeCollector
	{
		/// <summary>
		/// The same configurator the base receives, held through the barcode collector interface;
		/// setters, checks and params creation all use this reference.
		/// </summary>
		readonly IGkBarcodeCollectorConfigurator     m_GkBarcodeCollectorConfigurator;
		readonly IParamsFactory                      m_ParamsFactory;
		/// <summary>
		/// True only while the last refresh saw the BCPCleverence protocol; CheckDeviceState reads
		/// it to choose EnumDevices over CheckDeviceState.
		/// </summary>
		bool                                         m_NeedEnumDevices;

		#region m_Num

		readonly ValidatableValue<Num<CBarcodeCollector>> m_Num = new ValidatableValue<Num<CBarcodeCollector>>();

		#endregion

		#region m_AppropriateModuleIds	- доступные сканеры

		readonly FastObservableCollection<Id<CModule>> m_AppropriateModuleIds = new FastObservableCollection<Id<CModule>>();

		#endregion

		#region m_AppropriateProtocols	- доступные протоколы сканеров

		readonly FastObservableCollection<TBarcodeCollectorProtocols> m_AppropriateProtocols = new FastObservableCollection<TBarcodeCollectorProtocols>();

		#endregion

		#region m_Protocol

		readonly ValidatableValue<TBarcodeCollectorProtocols?> m_Protocol = new ValidatableValue<TBarcodeCollectorProtocols?>();

		#endregion

		#region m_ModuleId

		readonly ValidatableValue<Id<CModule>> m_ModuleId = new ValidatableValue<Id<CModule>>();

		#endregion

		#region m_Params

		readonly ValidatableValue<IParams> m_Params = new ValidatableValue<IParams>();

		#endregion

		#region m_CanCheckConnection

		readonly ValidatableValue<bool?> m_CanCheckConnection = new ValidatableValue<bool?>();

		#endregion

		#region m_CanCanEnumDevices

		readonly ValidatableValue<bool?> m_CanCanEnumDevices = new ValidatableValue<bool?>();

		#endregion

		#region .ctor

		public BarcodeCollector(Id<CBarcodeCollector>     Id,
		                        IGkConfigurator<CBarcodeCollector>  GkBarcodeCollectorConfigurator,
		                        CoreCli.Log.ILog Log,
		                        IParamsFactory ParamsFactory)
			: base(Id, GkBarcodeCollectorConfigurator, Log)
		{
			Catel.Argument.IsNotNull("ParamsFactory", ParamsFactory);

			// The base keeps the general interface, while this cast gives access to the
			// barcode-specific calls used below.
			m_GkBarcodeCollectorConfigurator = GkBarcodeCollectorConfigurator as IGkBarcodeCollectorConfigurator;
			m_ParamsFactory = ParamsFactory;
			m_NeedEnumDevices = false;
		}

		#endregion

		#region IBarcodeCollector

		public IValidatableValue<Num<CBarcodeCollector>> Num { get { return m_Num; } }

		public System.Collections.ObjectModel.ObservableCollection<Id<CModule>> AppropriateModuleIds { get { return m_AppropriateModuleIds; } }

		public System.Collections.ObjectModel.ObservableCollection<TBarcodeCollectorProtocols> AppropriateProtocols { get { return m_AppropriateProtocols; } }

		public IValidatableValue<TBarcodeCollectorProtocols?> Protocol { get { return m_Protocol; } }

		public IValidatableValue<Id<CModule>> ModuleId { get { return m_ModuleId; } }

		public IValue<IParams> Params { get { return m_Params; } }

		public IValue<bool?> CanCheckConnection { get { return m_CanCheckConnection; } }
		
		public IValue<bool?> CanEnumDevices { get { return m_CanCanEnumDevices; } }

		#endregion

		#region UpdateDeviceData

		protected override void UpdateDeviceData(IGkConfigurator<CBarcodeCollector> ItemSource)
		{
			// If the item is missing or is not a barcode collector, every value keeps its previous
			// contents.
			var Item = ItemSource.FetchItem(Id) as IGkBarcodeCollector;
			if (null == Item) return;

			Item.GetNum(m_Num);
			// Read before GetDriverProtocol overwrites m_Protocol, so UpdateParams can tell
			// whether the protocol changed.
			var OldProtocol = m_Protocol.Value;
			Item.GetDriverProtocol(m_Protocol);

			// The params object is settled right after the protocol, before the module, flags and
			// lists are read.
			UpdateParams(OldProtocol, m_Protocol.Value);

			Item.GetModuleId(m_ModuleId);
			Item.GetCanCheckConnection(m_CanCheckConnection);
			Item.GetCanEnumDevices(m_CanCanEnumDevices);

			// Syncs the observable lists with the item's current choices, so bound views follow
			// the change.
			UpdateModelHelper.UpdateList(m_AppropriateProtocols,  Item.GetAppropriateProtocols());
			UpdateModelHelper.UpdateList(m_AppropriateModuleIds,  Item.GetAppropriateModuleIds());
		}

		/// <summary>
		/// Example: old null and new BCPCleverence creates params and sets the flag; old and new
		/// both BCPCleverence keep the existing params and only refresh them.
		/// </summary>
		void UpdateParams(TBarcodeCollectorProtocols? OldProtocol, TBarcodeCollectorProtocols? NewProtocol)
		{
			// Cleared first, so any protocol other than BCPCleverence, or none, leaves it false.
			m_NeedEnumDevices = false;
			if (!NewProtocol.HasValue)
			{
				// With no protocol there are no params, and the flag stays false.
				m_Params.Value = null;
			}
			else
			{
				if (NewProtocol.Value == TBarcodeCollectorProtocols.BCPCleverence)
				{
					m_NeedEnumDevices = true;
				}
				// Comparing nullables treats null against a value as a change, so the first
				// refresh that reports a protocol always creates params.
				if (OldProtocol != NewProtocol)
				{
					m_Params.Value = m_ParamsFactory.Create(NewProtocol.Value, Id, m_GkBarcodeCollectorConfigurator);
				}
				// The factory result is checked for null before its own values are re-read from
				// the configurator.
				if (null != m_Params.Value)
				{
					((IUpdatable) m_Params.Value).Update();
				}
			}
		}

		#endregion

		#region CheckDeviceState

		/// <summary>
		/// Uses the flag from the most recent refresh, so calling this before any refresh checks
		/// device state.
		/// </summary>
		public override CoreCli.Result CheckDeviceState()
		{
			if (m_NeedEnumDevices)
			{
				return m_GkBarcodeCollectorConfigurator.EnumDevices(Id);
			}
			else
			{
				return m_GkBarcodeCollectorConfigurator.CheckDeviceState(Id);
			}
		}

		#endregion

		#region StopCheckingDeviceState

		public override CoreCli.Result StopCheckingDeviceState()
		{
			return m_GkBarcodeCollectorConfigurator.StopCheckingDeviceState(Id);
		}

		#endregion

		#region SetNum

		public CoreCli.Result SetNum(Num<CBarcodeCollector> Num)
		{
			return m_GkBarcodeCollectorConfigurator.SetNum(Id, Num);
		}

		#endregion

		#region SetProtocol

		public CoreCli.Result SetProtocol(TBarcodeCollectorProtocols? Value)
		{
			// A null protocol is rejected with EBadValue and never reaches the configurator.
			if (null == Value) return (CoreCli.Result) CoreCli.ResCode.EBadValue;

			return m_GkBarcodeCollectorConfigurator.SetDriverProtocol(Id, Value.Value);
		}

		#endregion

		#region SetModuleId

		public CoreCli.Result SetModuleId(Id<CModule> Value)
		{
			return m_GkBarcodeCollectorConfigurator.SetModuleId(Id, Value);
		}

		#endregion
	}
}

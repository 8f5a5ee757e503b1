/*
 * Holds the CipherLab protocol settings: baud rate, COM port, connection type and the list of baud
 * rates the item allows. Update copies them from the item's CipherLab section and refreshes the
 * allowed list from the item itself. Each setter rejects null with EBadValue before forwarding the
 * unwrapped value to the configurator for this collector's Id.
 */
using System.Collections.ObjectModel;

using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Configurator;
using VelveTo.Configurator.BarcodeCollector;

using ObraLix.Models.Configuration.BarcodeCollector.Params;
using ObraLix.Models.Helpers;

namespace ObraLixImpl.Models.Configuration.BarcodeCollector.impl.Params
{
	public class CipherLabParams : ParamsBase, IBarcodeCollectorCipherLabParams
	{
		#region m_AllowedBaudRates

		/// <summary>
		/// Nullable elements match the uint? BaudRate value, while UpdateList is given uint as its
		/// element type.
		/// </summary>
		readonly Catel.Collections.FastObservableCollection<uint?>  m_AllowedBaudRates = new Catel.Collections.FastObservableCollection<uint?>();

		#endregion

		#region m_BaudRate

		readonly ValidatableValue<uint?> m_BaudRate = new ValidatableValue<uint?>();

		#endregion

		#region m_ComPort

		readonly ValidatableValue<uint?> m_ComPort = new ValidatableValue<uint?>();

		#endregion

		#region m_ConnectionType

		readonly ValidatableValue<TConnectionType?> m_ConnectionType = new ValidatableValue<TConnectionType?>();

		#endregion

		#region .ctor

		public CipherLabParams(
			Id<CBarcodeCollector> Id,
			IGkBarcodeCollectorConfigurator Configurator
			)
			: base(Id, Configurator)
		{
		}

		#endregion

		#region IBarcodeCollectorCipherLabParams

		public IValidatableValue<uint?> BaudRate { get { return m_BaudRate; } }

		public IValidatableValue<uint?> ComPort { get { return m_ComPort; } }

		public IValidatableValue<TConnectionType?> ConnectionType { get { return m_ConnectionType; } }

		public ObservableCollection<uint?> AllowedBaudRates { get { return m_AllowedBaudRates; } }

		#endregion

		#region Update

		protected override void Update(IGkBarcodeCollector Item)
		{
			var CipherLabParams = Item.GetCipherLabParams();
			// Without a CipherLab section the method returns early, so the allowed baud rates are
			// not refreshed either.
			if (null == CipherLabParams) return;

			CipherLabParams.GetBaudRate(m_BaudRate);
			CipherLabParams.GetComPort(m_ComPort);
			CipherLabParams.GetConnectionType(m_ConnectionType);

			// The allowed rates come from the item rather than its CipherLab section.
			UpdateModelHelper.UpdateList<uint>(m_AllowedBaudRates, Item.GetAllowedBaudRates());
		}

		#endregion

		#region SetBaudRate

		public Result SetBaudRate(uint? Value)
		{
			// A null value never reaches the configurator; the same check guards each setter
			// below.
			if (null == Value) return (Result) CoreCli.ResCode.EBadValue;

			return m_Configurator.SetCipherLabBarcodeCollectorBaudRate(m_Id, Value.Value);
		}

		#endregion

		#region SetComPort

		public Result SetComPort(uint? Value)
		{
			if (null == Value) return (Result) CoreCli.ResCode.EBadValue;

			return m_Configurator.SetCipherLabBarcodeCollectorComPort(m_Id, Value.Value);
		}

		#endregion

		#region SetConnectionType

		public Result SetConnectionType(TConnectionType? Value)
		{
			if (null == Value) return (Result) CoreCli.ResCode.EBadValue;

			return m_Configurator.SetCipherLabBarcodeCollectorConnectionType(m_Id, Value.Value);
		}

		#endregion
	}
}

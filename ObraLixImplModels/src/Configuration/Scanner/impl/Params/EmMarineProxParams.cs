/*
 * Settings model for an EmMarine proximity scanner. ParamsBase finds the scanner by id and calls
 * UpdateScannerParams, which copies the COM port and baud rate from the scanner's EmMarine
 * parameters and syncs the list of allowed baud rates. The setters reject a null argument with
 * InvalidArgument and otherwise forward the value, with this scanner's id, to the scanner
 * configurator.
 */
using CoreCli;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.Scanner;
using ObraLix.Models.Configuration.Scanner.Params;
using ObraLix.Models.Helpers;

namespace ObraLixImpl.Models.Configuration.Scanner.impl.Params
{
	public class EmMarineProxParams : ParamsBase, IEmMarineProxParams
	{
		private readonly ValidatableValue<uint?> m_ComPort = new ValidatableValue<uint?>();
		private readonly ValidatableValue<uint?> m_BaudRate = new ValidatableValue<uint?>();
		private readonly ValidatableValue<bool?> m_IsUseSerialNumbers = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsUseGuardedCards = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsUseTopDonCards = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsUseLegacyGuardedCards = new ValidatableValue<bool?>();
		public EmMarineProxParams(Id<CScanner> ScannerId, IGkScannerConfigurator GkScannerConfigurator) : base(ScannerId, GkScannerConfigurator)
		{
			// The list exists from construction, so bindings see an empty collection before the
			// first update fills it.
			AllowedBaudRates = new ObservableCollection<uint?>();
		}
		#region IEmMarineProxParams
		public IValidatableValue<uint?> ComPort
		{
			get
			{
				return m_ComPort;
			}
		}
		public IValidatableValue<uint?> BaudRate
		{
			get
			{
				return m_BaudRate;
			}
		}
		public IValidatableValue<bool?> IsUseSerialNumbers
		{
			get
			{
				return m_IsUseSerialNumbers;
			}
		}
		public IValidatableValue<bool?> IsUseGuardedCards
		{
			get
			{
				return m_IsUseGuardedCards;
			}
		}
		public IValidatableValue<bool?> IsUseTopDonCards
		{
			get
			{
				return m_IsUseTopDonCards;
			}
		}
		public IValidatableValue<bool?> IsUseLegacyGuardedCards
		{
			get
			{
				return m_IsUseLegacyGuardedCards;
			}
		}
		public ObservableCollection<uint?> AllowedBaudRates
		{
			get;
			private set;
		}
		#endregion
		protected override void UpdateScannerParams(IGkScanner GkScanner)
		{
			var EmMarineProxParams = GkScanner.GetEmMarineProxParams();
			// Without EmMarine parameters the method returns before the allowed baud rates are
			// synced, so that list also keeps its old contents.
			if (EmMarineProxParams == null) return;
			EmMarineProxParams.GetComPort(m_ComPort);
			EmMarineProxParams.GetBaudRate(m_BaudRate);
			// Cast<uint?> converts each reported rate to the nullable type the list holds,
			// matching the type of BaudRate.
			UpdateModelHelper.UpdateList(AllowedBaudRates, GkScanner.GetAllowedBaudRates().Cast<uint?>());
		}
		#region Manipulations
		public Result SetComPort(uint? ComPort)
		{
			if (!ComPort.HasValue) return Result.InvalidArgument;
			// The port number is cast to byte, which in the default unchecked context keeps only
			// the low 8 bits. So 3 goes out as 3, but 300 would go out as 44.
			return m_GkScannerConfigurator.SetEmMarineProxScannerComPort(Id, (byte)ComPort.Value);
		}
		public Result SetBaudRate(uint? BaudRate)
		{
			if (!BaudRate.HasValue) return Result.InvalidArgument;
			return m_GkScannerConfigurator.SetEmMarineProxScannerBaudRate(Id, BaudRate.Value);
		}
		#endregion
	}
}

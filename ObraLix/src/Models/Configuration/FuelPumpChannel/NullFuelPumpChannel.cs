/*
 * Null object for IFuelPumpChannel, built on the findable null base so that find operations are
 * inert as well. Every channel getter returns a static holder, either one owned by this class or
 * one shared through NullModelBase. Every setter returns Result.IdIvalid and changes nothing. A
 * shared Instance is created by the static constructor.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using VelveTo.Configurator;
using CoreCli;

namespace ObraLix.Models.Configuration.FuelPumpChannel
{
	public class NullFuelPumpChannel : NullFindableConfiguratorModelBase<CPumpChannel>, IFuelPumpChannel
	{
		#region Fields_And_Properties

		/// <summary>
		/// Set once by the static constructor. Unlike the static fields, each instance also gets
		/// its own SpecificSearchData from the base constructor.
		/// </summary>
		public static NullFuelPumpChannel Instance { get; private set; }

		/// <summary>
		/// These holders exist only for this class and are created once for the type, so every
		/// NullFuelPumpChannel object shares them.
		/// </summary>
		private static readonly ObservableCollection<TPumpProtocols?> m_AppropriateProtocols    = new ObservableCollection<TPumpProtocols?>();
		private static readonly IValidatableValue<TPumpProtocols?>    m_Protocol                = new ValidatableValue<TPumpProtocols?>();
		/// <summary>
		/// Declared as IValue to match the read-only ChannelType member below, though the object
		/// created is a ValidatableValue.
		/// </summary>
		private static readonly IValue<TChannelType?>                 m_ChannelType             = new ValidatableValue<TChannelType?>();
		private static readonly IValidatableValue<TComPortParity?>    m_ValueTComPortParity     = new ValidatableValue<TComPortParity?>();
		private static readonly IValidatableValue<TComPortStopBits?>  m_ValueTComPortStopBits   = new ValidatableValue<TComPortStopBits?>();
		private static readonly IValidatableValue<TComPortDataBits?>  m_ValueTComPortDataBits   = new ValidatableValue<TComPortDataBits?>();
		
		#endregion

		#region Constructors

		static NullFuelPumpChannel()
		{
			// The static field initializers above run before this body, so the holders exist when
			// the instance is built; the base constructor runs during this call and creates the
			// instance's search data.
			Instance = new NullFuelPumpChannel();
		}

		#endregion
		
		#region IFuelPumpChannel Members

		public IValidatableValue<Id<CModule>>         ModuleId                    => NullModelBase.m_ValueModuleId;
		/// <summary>
		/// ComPortNumber and ComPortBaudRate return the very same nullable uint holder.
		/// </summary>
		public IValidatableValue<uint?>              ComPortNumber              => NullModelBase.m_ValueNullableUint;
		public IValidatableValue<uint?>              ComPortBaudRate            => NullModelBase.m_ValueNullableUint;
		/// <summary>
		/// The four flag getters likewise share one NullModelBase holder.
		/// </summary>
		public IValidatableValue<bool?>              ComPortEcho                => NullModelBase.m_ValueNullableBoolFalse;
		public IValidatableValue<bool?>              ComPortSetupTopaz          => NullModelBase.m_ValueNullableBoolFalse;
		public IValidatableValue<bool?>              ComPortIsOnFailReopen      => NullModelBase.m_ValueNullableBoolFalse;
		public IValidatableValue<bool?>              IsExtendedComPortParams    => NullModelBase.m_ValueNullableBoolFalse;
		public IValidatableValue<TComPortParity?>    ComPortParity              => m_ValueTComPortParity;
		public IValidatableValue<TComPortStopBits?>  ComPortStopBits            => m_ValueTComPortStopBits;
		public IValidatableValue<TComPortDataBits?>  ComPortDataBits            => m_ValueTComPortDataBits;
		public IValidatableValue<string>             UserComment                => NullModelBase.m_ValueStringEmpty;
		/// <summary>
		/// The option lists come from NullModelBase, except AppropriateProtocols, which this class
		/// owns.
		/// </summary>
		public ObservableCollection<Id<CModule>>     AppropriateModuleIds       => NullModelBase.m_ListModuleId;
		public ObservableCollection<TPumpProtocols?> AppropriateProtocols       => m_AppropriateProtocols;
		public ObservableCollection<uint?>           AllowedBaudRates           => NullModelBase.m_ListNullableUint;
		public IValidatableValue<TPumpProtocols?>    Protocol                   => m_Protocol;
		public IValidatableValue<string>             NetworkAddress             => NullModelBase.m_ValueStringEmpty;
		public IValue<TChannelType?>                 ChannelType                => m_ChannelType;

		/// <summary>
		/// Setters accept any argument, including null, and return Result.IdIvalid; nothing is
		/// checked or stored.
		/// </summary>
		public Result SetModuleId(Id<CModule> ModuleId) => Result.IdIvalid;

		public Result SetProtocol(TPumpProtocols? Protocol) => Result.IdIvalid;

		public Result SetComPortNumber(uint? ComPortNumber) => Result.IdIvalid;

		public Result SetComPortBaudRate(uint? ComPortBaudRate) => Result.IdIvalid;

		public Result SetComPortEcho(bool? ComPortEcho) => Result.IdIvalid;

		public Result SetComPortSetupTopaz(bool? ComPortSetupTopaz) => Result.IdIvalid;

		public Result SetComPortIsOnFailReopen(bool? ComPortIsOnFailReopen) => Result.IdIvalid;

		public Result SetIsExtendedComPortParams(bool? IsExtendedComPortParams) => Result.IdIvalid;

		public Result SetComPortParity(TComPortParity? ComPortParity) => Result.IdIvalid;

		public Result SetComPortStopBits(TComPortStopBits? ComPortStopBits) => Result.IdIvalid;

		public Result SetComPortDataBits(TComPortDataBits? ComPortDataBits) => Result.IdIvalid;

		public Result SetUserComment(string UserComment) => Result.IdIvalid;

		public Result SetNetworkAddress(string NetworkAddress) => Result.IdIvalid;

		#endregion
	}
}

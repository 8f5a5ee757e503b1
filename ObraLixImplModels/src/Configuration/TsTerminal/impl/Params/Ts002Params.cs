/*
 * Parameter model for the Ts002 protocol: it mirrors nine serial-port and device settings of one
 * terminal as validatable values and forwards edits to the terminal configurator. Reads and writes
 * take separate paths. Each Set method sends its value to the configurator, keyed by this
 * terminal's Id, and returns the configurator's Result. The exposed values change only when a
 * refresh reaches UpdateTsTerminalParams, which copies every setting from the fetched terminal's
 * Ts002 parameter block, so a successful Set does not show through the properties until the next
 * refresh.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using CoreCli;
using LibCoreCli;

using VelveTo.Configurator;
using VelveTo.Configurator.TsTerminal;

using ObraLix.Models.Configuration.TsTerminal.Params;



namespace ObraLixImpl.Models.Configuration.TsTerminal.impl.Params
{
    public class Ts002Params : ParamsBase,
                               ITs002Params
    {
        public Ts002Params( Id<CTsTerminal> TsTerminalId, IGkTsTerminalConfigurator GkTsTerminalConfigurator )
        : base(TsTerminalId, GkTsTerminalConfigurator)
        {}

        /// <summary>
        /// The properties hand out the read-side interface of the private value holders, so callers
        /// can observe them but not assign them; edits go through the matching Set methods.
        /// </summary>
        public IValidatableValue<uint?> ComPortNumber               { get { return m_ComPortNumber; } }
        public IValidatableValue<uint?> ComPortBaudRate             { get { return m_ComPortBaudRate; } }
        public IValidatableValue<bool?> ComPortIsOnFailReopen       { get { return m_ComPortIsOnFailReopen; } }
        public IValidatableValue<bool?> IsExtendedComPortParams     { get { return m_IsExtendedComPortParams; } }
        public IValidatableValue<TComPortParity?> ComPortParity     { get { return m_ComPortParity; } }
        public IValidatableValue<TComPortStopBits?> ComPortStopBits { get { return m_ComPortStopBits; } }
        public IValidatableValue<TComPortDataBits?> ComPortDataBits { get { return m_ComPortDataBits; } }
        public IValidatableValue<uint?> DeviceAddress               { get { return m_DeviceAddress; } }
        public IValidatableValue<bool?> IsAutoDecreaseBrightness    { get { return m_IsAutoDecreaseBrightness; } }

        /// <summary>
        /// Every setter takes a nullable so it can accept a bound value directly. A null is turned
        /// away with InvalidArgument before any call to the configurator, and a present value is
        /// unwrapped and passed on, e.g. 3 becomes SetTs002TsTerminalComPortNumber(Id, 3).
        /// </summary>
        public Result SetComPortNumber(uint? ComPortNumber)
        {
            if ( !ComPortNumber.HasValue )
            {
                return Result.InvalidArgument;
            }

            return m_GkTsTerminalConfigurator.SetTs002TsTerminalComPortNumber( Id, ComPortNumber.Value );
        }

        public Result SetComPortBaudRate(uint? ComPortBaudRate)
        {
            if ( !ComPortBaudRate.HasValue )
            {
                return Result.InvalidArgument;
            }

            return m_GkTsTerminalConfigurator.SetTs002TsTerminalComPortBaudRate( Id, ComPortBaudRate.Value );
        }

        /// <summary>
        /// Boolean flags are nullable here too; only true or false ever reaches the configurator.
        /// </summary>
        public Result SetComPortIsOnFailReopen(bool? ComPortIsOnFailReopen)
        {
            if ( !ComPortIsOnFailReopen.HasValue )
            {
                return Result.InvalidArgument;
            }

            return m_GkTsTerminalConfigurator.SetTs002TsTerminalComPortIsOnFailReopen( Id, ComPortIsOnFailReopen.Value );
        }

        public Result SetIsExtendedComPortParams(bool? IsExtendedComPortParams)
        {
            if ( !IsExtendedComPortParams.HasValue )
            {
                return Result.InvalidArgument;
            }

            return m_GkTsTerminalConfigurator.SetTs002TsTerminalIsExtendedComPortParams( Id, IsExtendedComPortParams.Value );
        }

        /// <summary>
        /// Enum settings follow the same rule as the numeric ones: a null parity is rejected, and a
        /// present one is forwarded as the plain enum value.
        /// </summary>
        public Result SetComPortParity(TComPortParity? ComPortParity)
        {
            if ( !ComPortParity.HasValue )
            {
                return Result.InvalidArgument;
            }

            return m_GkTsTerminalConfigurator.SetTs002TsTerminalComPortParity( Id, ComPortParity.Value );
        }

        public Result SetComPortStopBits(TComPortStopBits? ComPortStopBits)
        {
            if ( !ComPortStopBits.HasValue )
            {
                return Result.InvalidArgument;
            }

            return m_GkTsTerminalConfigurator.SetTs002TsTerminalComPortStopBits( Id, ComPortStopBits.Value );
        }

        public Result SetComPortDataBits(TComPortDataBits? ComPortDataBits)
        {
            if ( !ComPortDataBits.HasValue )
            {
                return Result.InvalidArgument;
            }

            return m_GkTsTerminalConfigurator.SetTs002TsTerminalComPortDataBits( Id, ComPortDataBits.Value );
        }

        /// <summary>
        /// No range is checked here; the address goes to the configurator unchanged and its Result
        /// is returned as is.
        /// </summary>
        public Result SetDeviceAddress(uint? DeviceAddress)
        {
            if ( !DeviceAddress.HasValue )
            {
                return Result.InvalidArgument;
            }

            return m_GkTsTerminalConfigurator.SetTs002TsTerminalDeviceAddress( Id, DeviceAddress.Value );
        }

        public Result SetIsAutoDecreaseBrightness(bool? IsAutoDecreaseBrightness)
        {
            if ( !IsAutoDecreaseBrightness.HasValue )
            {
                return Result.InvalidArgument;
            }

            return m_GkTsTerminalConfigurator.SetTs002TsTerminalIsAutoDecreaseBrightness( Id, IsAutoDecreaseBrightness.Value );
        }

        /// <summary>
        /// Fetches the Ts002 block once and has each getter fill the matching holder, so the holder
        /// objects handed out by the properties stay the same across refreshes and only their
        /// contents change.
        /// </summary>
        protected override void UpdateTsTerminalParams(IGkTsTerminal GkTsTerminal)
        {
            var ts002Params = GkTsTerminal.GetTs002TsTerminalParams();

            ts002Params.GetComPortNumber( m_ComPortNumber );
            ts002Params.GetComPortBaudRate( m_ComPortBaudRate );
            ts002Params.GetComPortIsOnFailReopen( m_ComPortIsOnFailReopen );
            ts002Params.GetIsExtendedComPortParams( m_IsExtendedComPortParams );
            ts002Params.GetComPortParity( m_ComPortParity );
            ts002Params.GetComPortStopBits( m_ComPortStopBits );
            ts002Params.GetComPortDataBits( m_ComPortDataBits );
            ts002Params.GetDeviceAddress( m_DeviceAddress );
            ts002Params.GetIsAutoDecreaseBrightness( m_IsAutoDecreaseBrightness );
        }

        /// <summary>
        /// Each holder is created once per instance and never replaced, which lets consumers keep
        /// the references they got from the properties.
        /// </summary>
        private readonly ValidatableValue<uint?>            m_ComPortNumber              = new ValidatableValue<uint?>();
        private readonly ValidatableValue<uint?>            m_ComPortBaudRate            = new ValidatableValue<uint?>();
        private readonly ValidatableValue<bool?>            m_ComPortIsOnFailReopen      = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?>            m_IsExtendedComPortParams    = new ValidatableValue<bool?>();
        private readonly ValidatableValue<TComPortParity?>  m_ComPortParity              = new ValidatableValue<TComPortParity?>();
        private readonly ValidatableValue<TComPortStopBits?> m_ComPortStopBits           = new ValidatableValue<TComPortStopBits?>();
        private readonly ValidatableValue<TComPortDataBits?> m_ComPortDataBits           = new ValidatableValue<TComPortDataBits?>();
        private readonly ValidatableValue<uint?>            m_DeviceAddress              = new ValidatableValue<uint?>();
        private readonly ValidatableValue<bool?>            m_IsAutoDecreaseBrightness   = new ValidatableValue<bool?>();
   }
}

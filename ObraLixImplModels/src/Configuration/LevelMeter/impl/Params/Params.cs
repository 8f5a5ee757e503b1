/*
 * Holds the protocol-specific settings attached to a level meter. ParamsBase fetches the GK level
 * meter by the meter's Id on each update and passes it to a subclass. The subclass then reads its
 * own fields. WayneFusionParams reads and sets a Fusion IP string. NullParams has no fields and
 * reads nothing.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.LevelMeter.Params;
using ObraLixImpl.Models.Common.impl;
using ObraLixImpl.Models.Configuration.LevelMeter.factories;

namespace ObraLixImpl.Models.Configuration.LevelMeter.impl.Params
{
    public abstract class ParamsBase : UpdatableModel<CLevelMeter, IGkLevelMeterConfigurator>, IParams
    {
        /// <summary>
        /// Kept as the derived interface type so that subclasses can call protocol-specific setters
        /// such as SetWayneFusionFusionIp.
        /// </summary>
        protected readonly IGkLevelMeterConfigurator m_GkLevelMeterConfigurator;

        public ParamsBase(Id<CLevelMeter> LevelMeterId, IGkLevelMeterConfigurator GkLevelMeterConfigurator) : base(LevelMeterId, GkLevelMeterConfigurator)
        {
            m_GkLevelMeterConfigurator = GkLevelMeterConfigurator;
        }

        protected override void UpdateImpl(IGkLevelMeterConfigurator ItemSource)
        {
            // The Id is the owning level meter's Id, passed through the base constructor. A fetch
            // that is not an IGkLevelMeter skips the subclass read and leaves the previous values
            // in place.
            var GkLevelMeter = ItemSource.FetchItem(Id) as IGkLevelMeter;
            if (GkLevelMeter == null)
            {
                return;
            }
            UpdateLevelMeterParams(GkLevelMeter);
        }

        protected abstract void UpdateLevelMeterParams(IGkLevelMeter GkLevelMeter);
    }
}

namespace ObraLixImpl.Models.Configuration.LevelMeter.impl.Params
{
    public class WayneFusionParams : ParamsBase, IWayneFusionParams
    {
        private static readonly CoreCli.Result InvalidValueResult = (CoreCli.Result)unchecked((CoreCli.ResCode)(-469630900));
        private readonly ValidatableValue<string> m_FusionIp = new ValidatableValue<string>();

        public WayneFusionParams(Id<CLevelMeter> LevelMeterId, IGkLevelMeterConfigurator GkLevelMeterConfigurator) : base(LevelMeterId, GkLevelMeterConfigurator)
        {
        }

        public IValidatableValue<string> FusionIp
        {
            get
            {
                return m_FusionIp;
            }
        }
        
        protected override void UpdateLevelMeterParams(IGkLevelMeter GkLevelMeter)
        {
            // Reads the Wayne Fusion sub-settings object from the GK meter. It then fills
            // m_FusionIp from that object.
            var WayneFusionParams = GkLevelMeter.GetWayneFusionFusionParams();
            WayneFusionParams.GetFusionIp(m_FusionIp);
        }
        public CoreCli.Result SetFusionIp(string FusionIp)
        {
            // A null IP returns InvalidValueResult without contacting the configurator. Any other
            // string, including an empty one, is sent unchanged.
            return FusionIp == null ? InvalidValueResult : m_GkLevelMeterConfigurator.SetWayneFusionFusionIp(Id, FusionIp);
        }

    }
}

namespace ObraLixImpl.Models.Configuration.LevelMeter.impl.Params
{
    public class NullParams : ParamsBase, INullParams
    {
        public NullParams(Id<CLevelMeter> LevelMeterId, IGkLevelMeterConfigurator GkLevelMeterConfigurator) : base(LevelMeterId, GkLevelMeterConfigurator)
        {
        }

        /// <summary>
        /// Has nothing to read, so an update of NullParams leaves no values behind.
        /// </summary>
        protected override void UpdateLevelMeterParams(IGkLevelMeter GkLevelMeter)
        {
            
        }

    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.LevelMeter
{
    public interface ILevelMeterScreen : ICheckableItemScreen<ILevelMeter, CLevelMeter>
    {
    }
}

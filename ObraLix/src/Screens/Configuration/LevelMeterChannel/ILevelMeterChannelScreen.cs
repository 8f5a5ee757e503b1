using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.LevelMeterChannel
{
    public interface ILevelMeterChannelScreen : IFindableItemScreen<Models.Configuration.LevelMeterChannel.ILevelMeterChannel, CLevelMeterChannel>
    {
    }
}

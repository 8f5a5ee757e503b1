/*
 * A blocked modal screen exposing an IFindable, parallel to IDeviceCheckStateScreen.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration
{
    public interface IDeviceFindStateScreen : IBlockedModalScreen
    {
        IFindable Findable { get; }
    }
}

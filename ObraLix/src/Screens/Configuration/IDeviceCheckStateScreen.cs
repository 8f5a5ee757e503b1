/*
 * A blocked modal screen that exposes an ICheckable and a CloseOnSuccessCheck flag.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration
{
    public interface IDeviceCheckStateScreen : IBlockedModalScreen
    {
        ICheckable Checkable { get; }
        bool CloseOnSuccessCheck { get; }
    }
}

using CoreCs.BaseTypes;
using GasKitCli.GkAgentSettings;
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

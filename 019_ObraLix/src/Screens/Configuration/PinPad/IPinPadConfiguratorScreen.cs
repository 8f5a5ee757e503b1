using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.PinPad
{
    public interface IPinPadConfiguratorScreen : IConfiguratorScreen<IPinPad, CPinPad>
    {
    }
}

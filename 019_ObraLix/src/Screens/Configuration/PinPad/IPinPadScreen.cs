using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Helpers.TabIndexHelper;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.PinPad
{
    public interface IPinPadScreen : IConfiguratorItemScreen<IPinPad, CoreCs.BaseTypes.CPinPad>
    {
    }
}

using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCli.Log;

namespace ObraLix.Models.Configuration.PinPad
{
    public interface IPinPadConfigurator : IConfigurator<IPinPad, CPinPad>
    {
    }
}

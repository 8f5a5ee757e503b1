using ObraLix.Models.Configuration.Common;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Configuration.PinPad
{
    public interface IPinPadConfigurator : IConfigurator<IPinPad, CPinPad>
    {
    }
}

using ObraLix.Models.Configuration.PinPad;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.PinPad
{
    public interface IPinPadScreen : IConfiguratorItemScreen<IPinPad, CoreCs.BaseTypes.CPinPad>
    {
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Computer;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.Computer
{
    public interface IComputerScreen : IConfiguratorItemScreen<IComputer, CComputer>
    {
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Computer
{
    public interface IComputerConfigurator : IConfigurator<IComputer, CComputer>
    {
    }
}

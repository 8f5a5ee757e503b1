using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FuelTank
{
    public interface IFuelTankConfigurator : IConfigurator<IFuelTank, CFuelTank>
    {
    }
}

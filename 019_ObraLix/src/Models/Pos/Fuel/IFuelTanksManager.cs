using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel.factories;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.Fuel
{
    public interface IFuelTanksManager : IManager<IFuelTank, CFuelTank>
    {
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.Fuel
{
    public interface IFuelKindsManager : IManager<IFuelKind, CFuelKind>
    {
    }
}

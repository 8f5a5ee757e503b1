using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.Goods
{
    public interface ISalesDepartmentsManager : IManager<IDepartment, CoreCs.BaseTypes.CDepartment>
    {
    }
}

using ObraLix.Models.Common;

namespace ObraLix.Models.ModulesAgent.ModuleStateData
{
    public interface IModuleStateDataManager : IManager<ObraLix.Models.ModulesAgent.ModuleStateData.IModuleStateData, CoreCs.BaseTypes.CModule>
    {
    }
}

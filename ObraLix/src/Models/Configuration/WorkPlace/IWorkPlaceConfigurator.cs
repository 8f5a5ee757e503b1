using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.WorkPlace
{
    public interface IWorkPlaceConfigurator : IConfigurator<IWorkPlace, CWorkPlace>
    {
    }
}

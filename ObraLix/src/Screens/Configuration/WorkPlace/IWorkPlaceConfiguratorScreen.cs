using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.WorkPlace
{
    public interface IWorkPlaceConfiguratorScreen : IConfiguratorScreen<IWorkPlace, CWorkPlace>
    {
    }
}

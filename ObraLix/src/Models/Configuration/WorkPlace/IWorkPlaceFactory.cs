using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.WorkPlace
{
    public interface IWorkPlaceFactory : IItemFactory<IWorkPlace, CWorkPlace, IGkConfigurator<CWorkPlace>>
    {
    }
}

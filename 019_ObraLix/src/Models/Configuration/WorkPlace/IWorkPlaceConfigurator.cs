using Catel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator.WorkPlace;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.WorkPlace
{
    public interface IWorkPlaceConfigurator : IConfigurator<IWorkPlace, CWorkPlace>
    {
    }
}

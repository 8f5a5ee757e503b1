using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator.ServiceFuelerWp;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.ServiceFuelerWp
{
    public interface IServiceFuelerWpConfigurator : IConfigurator<IServiceFuelerWp, CWorkPlace>
    {
    }
}

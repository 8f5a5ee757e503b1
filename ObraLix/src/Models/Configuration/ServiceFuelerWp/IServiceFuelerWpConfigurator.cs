using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.ServiceFuelerWp
{
    public interface IServiceFuelerWpConfigurator : IConfigurator<IServiceFuelerWp, CWorkPlace>
    {
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.ServiceFuelerWp;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.ServiceFuelerWp
{
    public interface IServiceFuelerWpEditorScreen : IConfiguratorItemScreen<IServiceFuelerWp, CWorkPlace>
    {
    }
}

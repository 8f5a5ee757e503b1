using VelveTo.Authorization;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Catel.Data;
using CoreCli;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.WorkPlace
{
    public interface IWorkPlaceConfiguratorScreen : IConfiguratorScreen<IWorkPlace, CWorkPlace>
    {
    }
}

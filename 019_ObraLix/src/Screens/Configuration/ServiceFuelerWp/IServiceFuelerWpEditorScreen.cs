using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.ServiceFuelerWp;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.ServiceFuelerWp
{
    public interface IServiceFuelerWpEditorScreen : IConfiguratorItemScreen<IServiceFuelerWp, CWorkPlace>
    {
    }
}

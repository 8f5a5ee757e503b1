/*
 * Binds user configuration items to the generic Configurator base, passing the Gk user
 * configurator, user factory, dispatcher service and log straight through without adding logic of
 * its own.
 */
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.User;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.User.impl
{
    internal class UserConfigurator : Configurator<IUser, CUser>, IUserConfigurator
    {
        public UserConfigurator(IGkUserConfigurator GkConfigurator, IUserFactory UserFactory, IDispatcherService DispatcherService, ILog Log)
            : base(GkConfigurator, UserFactory, DispatcherService, Log)
        {

        }
    }

}

/*
 * Configurator for service fueler workplaces that adds nothing of its own. It passes the low-level
 * workplace configurator, the item factory, the dispatcher service and the log straight to the
 * generic base Configurator.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator.ServiceFuelerWp;
using ObraLix.Models.Configuration.ServiceFuelerWp;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.ServiceFuelerWp.impl
{
	internal class ServiceFuelerWpConfigurator : Configurator<IServiceFuelerWp, CWorkPlace>, IServiceFuelerWpConfigurator
	{
        public ServiceFuelerWpConfigurator(IGkServiceFuelerWpConfigurator GkServiceFuelerWpConfigurator, IServiceFuelerWpFactory ServiceFuelerWpFactory, IDispatcherService DispatcherService, ILog Log) : base(GkServiceFuelerWpConfigurator, ServiceFuelerWpFactory, DispatcherService, Log)
		{
		}		    
	}
}

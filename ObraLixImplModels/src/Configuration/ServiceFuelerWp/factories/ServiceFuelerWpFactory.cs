/*
 * Factory for service fueler workplace items keyed by CWorkPlace. It only passes the concrete
 * ServiceFuelerWp model type to the base factory and adds no members of its own.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Configuration.ServiceFuelerWp;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLixImpl.Models.Configuration.ServiceFuelerWp.impl;
using IServiceFuelerWpFactory = ObraLix.Models.Configuration.ServiceFuelerWp.IServiceFuelerWpFactory;

namespace ObraLixImpl.Models.Configuration.ServiceFuelerWp.factories
{
	[ExcludeFromCodeCoverage]
	public class ServiceFuelerWpFactory : ConfigurationItemFactory<IServiceFuelerWp, CoreCs.BaseTypes.CWorkPlace>, IServiceFuelerWpFactory
	{
		public ServiceFuelerWpFactory() : base(typeof (impl.ServiceFuelerWp))
		{
		}
	}
}

/*
 * Configurator for report forms. The constructor hands the generic report-form configurator, the
 * item factory that builds IReportForm models, the dispatcher service and the log straight to the
 * Configurator base, which supplies all behaviour.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Common.factories;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.ReportForm;
using VelveTo.ConfiguratorV2;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.ReportForm.impl
{
	internal class ReportFormConfigurator : Configurator<IReportForm, CReportForm>, IReportFormConfigurator
	{
		public ReportFormConfigurator(IGkConfigurator<CReportForm> GkConfigurator,
		                              IItemFactory<IReportForm, CReportForm, IGkConfigurator<CReportForm>> ItemFactory,
		                              IDispatcherService DispatcherService,
		                              ILog Log) :
			base(GkConfigurator,
			     ItemFactory,
			     DispatcherService,
			     Log)
		{
		}
	}
}

/*
 * Configurator for reports. The constructor forwards the report-specific configurator, the item
 * factory that builds IReport models, the dispatcher service and the log to the generic
 * Configurator base, which supplies all behaviour.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator.Report;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.ReportForm;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.ReportForm.impl
{
	internal class ReportConfigurator : Configurator<IReport, CReport>, IReportConfigurator
	{
		public ReportConfigurator(IGkReportConfigurator GkConfigurator,
		                          IItemFactory<IReport, CReport, IGkConfigurator<CReport>> ItemFactory,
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

/*
 * Factory for report configuration items. It hands its generic base the concrete Report type, so
 * the base builds Report models for IReport and CReport ids.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.ReportForm;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLixImpl.Models.Configuration.ReportForm.impl;

namespace ObraLixImpl.Models.Configuration.ReportForm.factories
{
	[ExcludeFromCodeCoverage]
	public class ReportFactory : ConfigurationItemFactory<IReport, CReport>, IReportFactory
	{
		public ReportFactory() : base(typeof(Report))
		{
		}
	}
}

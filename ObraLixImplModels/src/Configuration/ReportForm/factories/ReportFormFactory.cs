/*
 * Factory for report-form configuration items. It passes the concrete ReportForm type to its
 * generic base, spelled out in full because ReportForm alone would resolve to the enclosing
 * namespace.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.ReportForm;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLixImpl.Models.Configuration.ReportForm.impl;

namespace ObraLixImpl.Models.Configuration.ReportForm.factories
{
	[ExcludeFromCodeCoverage]
	public class ReportFormFactory : ConfigurationItemFactory<IReportForm, CReportForm>, IReportFormFactory
	{
		public ReportFormFactory() : base(typeof(ObraLixImpl.Models.Configuration.ReportForm.impl.ReportForm))
		{
		}
	}
}

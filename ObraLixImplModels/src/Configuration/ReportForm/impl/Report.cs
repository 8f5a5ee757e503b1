/*
 * Read-only model of one report configuration item, identified by a CReport id. UpdateData, the
 * base class's update hook, fetches the backing report and copies its description, name, period,
 * range and title into validatable values. It then sizes the element list to the report's element
 * count. Each element is a ReportElement that fetches the same report by this id and reads its own
 * slot by index.
 */
using Catel.Collections;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.Report;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.ReportForm.impl
{
	internal class Report : ConfiguratorModel<CReport, IGkConfigurator<CReport>>, IReport
	{
		/// <summary>
		/// Holds the item source when it is a report configurator, otherwise null. It is handed to
		/// each ReportElement so the element can fetch the report itself.
		/// </summary>
		private readonly IGkReportConfigurator m_GkReportConfigurator;
		private readonly ValidatableValue<string> m_Description = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_Title = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
		private readonly ValidatableValue<ReportPeriodKinds?> m_Period = new ValidatableValue<ReportPeriodKinds?>();
		private readonly ValidatableValue<ReportRangeKinds?> m_Range = new ValidatableValue<ReportRangeKinds?>();
		private readonly FastObservableCollection<IReportElement> m_ReportElements = new FastObservableCollection<IReportElement>();

		public Report(Id<CReport> Id, IGkConfigurator<CReport> ItemSource, ILog Log) :
			base(Id, ItemSource, Log)
		{
			m_GkReportConfigurator = ItemSource as IGkReportConfigurator;
		}

		#region IReport



		public IValidatableValue<string> Description
		{
			get
			{
				return m_Description;
			}
		}

		public IValidatableValue<string> Title
		{
			get
			{
				return m_Title;
			}
		}

		public IValidatableValue<string> Name
		{
			get
			{
				return m_Name;
			}
		}

		public IValidatableValue<ReportPeriodKinds?> Period
		{
			get
			{
				return m_Period;
			}
		}

		public IValidatableValue<ReportRangeKinds?> Range
		{
			get
			{
				return m_Range;
			}
		}


		public System.Collections.ObjectModel.ObservableCollection<IReportElement> ReportElements
		{
			get
			{
				return m_ReportElements;
			}
		}

		protected override void UpdateData(IGkConfigurator<CReport> ItemSource)
		{
			// If the id no longer yields a report, every value and the element list keep what the
			// previous update left.
			if (!(ItemSource.FetchItem(Id) is IGkReport GkItem)) return;
			GkItem.GetDescription(m_Description);
			GkItem.GetName(m_Name);
			GkItem.GetPeriod(m_Period);
			GkItem.GetRange(m_Range);
			GkItem.GetTitle(m_Title);
			// The helper gets the current element count and a factory. New elements are built with
			// this report's id and their index, so element 2 reads slot 2 of the same report.
			UpdateModelHelper.UpdateListOfUpdatableItems<IReportElement>(m_ReportElements,
			                                                             GkItem.GetElementsCount(),
			                                                             Index => new ReportElement(Id, m_GkReportConfigurator, Index));
		}
		#endregion
	}
}

/*
 * Model of one element inside a report, addressed by the report's id and the element's position in
 * it. It starts empty and fills its id, name and title only when Update runs. Update fetches the
 * report again through the report configurator each time.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.Report;
using ObraLix.Models.Configuration.ReportForm;

namespace ObraLixImpl.Models.Configuration.ReportForm.impl
{
	internal class ReportElement : IReportElement
	{
		private readonly IGkReportConfigurator m_GkReportConfigurator;
		private readonly uint m_Index;
		private readonly ValidatableValue<Id<CMisc>> m_Id = new ValidatableValue<Id<CMisc>>();
		private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_Title = new ValidatableValue<string>();

		public ReportElement(Id<CReport> ReportClassId, IGkReportConfigurator GkReportConfigurator, uint Index)
		{
			this.ReportClassId = ReportClassId;
			m_GkReportConfigurator = GkReportConfigurator;
			m_Index = Index;
		}

		#region IReportElement

		public IValidatableValue<Id<CMisc>> Id
		{
			get
			{
				return m_Id;
			}
		}

		public IValidatableValue<string> Name
		{
			get
			{
				return m_Name;
			}
		}

		public Id<CReport> ReportClassId
		{
			get;
			private set;
		}

		public IValidatableValue<string> Title
		{
			get
			{
				return m_Title;
			}
		}

		#endregion
		#region IUpdatable

		public void Update()
		{
			// If either the report or the element at m_Index is missing, Update returns early and
			// leaves the previous id, name and title in place.
			if (!(m_GkReportConfigurator.FetchItem(ReportClassId) is IGkReport GkReport)) return;

			var ReportElement = GkReport.GetElement(m_Index);
			if (ReportElement == null) return;

			ReportElement.GetName(m_Name);
			ReportElement.GetTitle(m_Title);
			m_Id.Value = ReportElement.GetId();
		}
		#endregion
	}
}

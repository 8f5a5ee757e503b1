/*
 * Editable model of one report form, identified by a CReportForm id. UpdateData pulls the form's
 * class, description, name, title, main-screen flag, sorting priority, element errors and ordered
 * element ids into local values and collections. The Manipulations methods leave those locals
 * alone. Each one sends a change for this id to the report-form configurator and returns its
 * Result, so the model shows the change only after the next UpdateData.
 */
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.ReportForm;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.ReportForm.impl
{
	internal class ReportForm : ConfiguratorModel<CReportForm, IGkConfigurator<CReportForm>>, IReportForm
	{
		/// <summary>
		/// Null when the item source is not a report-form configurator. Every Manipulations call
		/// that passes its argument check goes through it.
		/// </summary>
		private readonly IGkReportFormConfigurator m_GkReportFormConfigurator;
		private readonly ValidatableValue<Id<CReport>> m_Class = new ValidatableValue<Id<CReport>>();
		private readonly ValidatableValue<string> m_Description = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_Title = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
		private readonly ValidatableValue<bool?> m_IsShowOnMainScreen = new ValidatableValue<bool?>();
		private readonly FastObservableCollection<Id<CMisc>> m_ReportElements = new FastObservableCollection<Id<CMisc>>();
		private readonly FastObservableCollection<Result> m_ReportElementsErrors = new FastObservableCollection<Result>();
		private readonly ValidatableValue<uint?> m_SortingPriority = new ValidatableValue<uint?>();

		public ReportForm(Id<CReportForm> Id, IGkConfigurator<CReportForm> ItemSource, ILog Log) :
			base(Id, ItemSource, Log)
		{
			m_GkReportFormConfigurator = ItemSource as IGkReportFormConfigurator;
		}

		#region IReportForm

		public IValidatableValue<Id<CReport>> Class
		{
			get
			{
				return m_Class;
			}
		}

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

		public IValidatableValue<bool?> IsShowOnMainScreen
		{
			get
			{
				return m_IsShowOnMainScreen;
			}
		}

		public IValidatableValue<uint?> SortingPriority
		{
			get
			{
				return m_SortingPriority;
			}
		}

		public ObservableCollection<Id<CMisc>> ReportElements
		{
			get
			{
				return m_ReportElements;
			}
		}

		public ObservableCollection<Result> ReportElementsErrors
		{
			get
			{
				return m_ReportElementsErrors;
			}
		}

		protected override void UpdateData(IGkConfigurator<CReportForm> ItemSource)
		{
			// A missing or non-form item leaves all values and both lists as they were.
			if (!(ItemSource.FetchItem(Id) is IGkReportForm GkItem)) return;
			GkItem.GetClass(m_Class);
			GkItem.GetDescription(m_Description);
			GkItem.GetName(m_Name);
			GkItem.GetTitle(m_Title);
			GkItem.GetIsShowOnMainScreen(m_IsShowOnMainScreen);
			GkItem.GetSortingPriority(m_SortingPriority);
			// Errors are synced through the shared helper, while the element ids below are rebuilt
			// from scratch.
			UpdateModelHelper.UpdateList(m_ReportElementsErrors, GkItem.GetElementsErrors());
			// Notifications stay suspended while the list is cleared and refilled. Observers then
			// see one change when the block ends rather than one per Clear and Add.
			using (m_ReportElements.SuspendChangeNotifications())
			{
				m_ReportElements.Clear();
				var ReportId = new ValidatableValue<Id<CMisc>>();
				// The count is read again before each pass. For a form with 3 elements, the ids of
				// slots 0, 1 and 2 are added in that order; with zero elements the list stays
				// empty.
				for (uint Counter = 0; Counter < GkItem.GetElementsCount(); Counter++)
				{
					GkItem.GetElementId(Counter, ReportId);
					m_ReportElements.Add(ReportId.Value);
				}
			}
		}
		#endregion
		#region Manipulations

		/// <summary>
		/// Indexes are passed unchanged to the configurator, which decides their range and reports
		/// any failure in the returned Result.
		/// </summary>
		public Result AddElement(uint Index, Id<CMisc> Element)
		{
			return m_GkReportFormConfigurator.AddElement(Id, Index, Element);
		}

		public Result MoveElement(uint FromIndex, uint ToIndex)
		{
			return m_GkReportFormConfigurator.MoveElement(Id, FromIndex, ToIndex);
		}

		public Result RemoveElement(uint Index)
		{
			return m_GkReportFormConfigurator.RemoveElement(Id, Index);
		}

		public Result SetClass(Id<CReport> Class)
		{
			return m_GkReportFormConfigurator.SetClass(Id, Class);
		}

		public Result SetDescription(string Description)
		{
			return m_GkReportFormConfigurator.SetDescription(Id, Description);
		}

		public Result SetTitle(string Title)
		{
			return m_GkReportFormConfigurator.SetTitle(Id, Title);
		}

		public Result SetIsShowOnMainScreen(bool? IsShow)
		{
			// A null flag is refused with InvalidArgument before the configurator is called.
			// SetSortingPriority applies the same rule: null returns InvalidArgument, while 5 is
			// sent on as 5.
			if (!IsShow.HasValue) return Result.InvalidArgument;
			return m_GkReportFormConfigurator.SetIsShowOnMainScreen(Id, (bool)IsShow);
		}

		public Result SetSortingPriority(uint? Value)
		{
			if (!Value.HasValue) return Result.InvalidArgument;
			return m_GkReportFormConfigurator.SetSortingPriority(Id, (uint)Value);
		}
		#endregion
	}
}

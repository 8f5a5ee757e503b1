/*
 * Contract for an editable report form that selects a report class and holds texts and display
 * settings. It keeps an ordered list of element ids, edited by position, alongside a collection of
 * Result values for those elements.
 */
using System;
using System.Collections.ObjectModel;

using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using LibCommonCs.Observable;

namespace ObraLix.Models.Configuration.ReportForm
{
	public interface IReportForm : IConfiguratorModel<CReportForm>
	{
		#region Values

		IValidatableValue<Id<CReport>> Class { get; }
		IValidatableValue<string> Description { get; }
		IValidatableValue<string> Title { get; }
		IValidatableValue<string> Name { get; }
		IValidatableValue<bool?> IsShowOnMainScreen { get; }
		IValidatableValue<uint?> SortingPriority { get; }
		ObservableCollection<Id<CMisc>> ReportElements { get; }
		ObservableCollection<Result> ReportElementsErrors { get; }

		#endregion

		#region Commands

		/// <summary>
		/// Add, move and remove address the element list by uint position, so a negative index
		/// cannot be passed. AddElement takes both a position and an element id.
		/// </summary>
		Result AddElement(uint Index, Id<CMisc> Element);

		Result MoveElement(uint FromIndex, uint ToIndex);

		Result RemoveElement(uint Index);

		Result SetClass(Id<CReport> Class);

		Result SetDescription(string Description);

		Result SetTitle(string Title);

		Result SetIsShowOnMainScreen(bool? IsShow);

		Result SetSortingPriority(uint? IsShow);

		#endregion
	}
}

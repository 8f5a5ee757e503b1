/*
 * Keeps one observable list of validation problems for a single list item, built from the errors
 * and warnings of a results helper that the factory creates for that item. Each entry carries a
 * warning flag and an action that scrolls to the item. Two change watchers mirror later additions
 * and removals into the list, and the constructor seeds entries already present.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCs.Collections.impl;
using CoreCs.MethodExt;
using ObraLix.ViewModels.Helpers;

namespace LibCsBaseControls.ValidationNavigationService.impl
{
	internal class ListItemControlValidation<TItem> : IListItemControlValidation
	{
		private readonly IValidationResultsHelper m_ValidationResultsHelper;
		private readonly ObservableCollectionChangedHelper<CoreCli.Result> m_Errors;
		private readonly ObservableCollectionChangedHelper<CoreCli.Result> m_Warnings;
		public ListItemControlValidation(TItem Item, Action<TItem> ScrollToItem, IValidationResultHelperFactory<TItem> ValidationFactory)
		{
			// The helper is made per item and is owned here, so Dispose releases it.
			m_ValidationResultsHelper = ValidationFactory.Create(Item);
			ValidationErrors = new ObservableCollection<IValidationError>();
			// Each removal deletes only the first entry whose Problem equals the removed result,
			// so one removal notification drops one matching entry.
			m_Errors = new ObservableCollectionChangedHelper<CoreCli.Result>(m_ValidationResultsHelper.Errors,
					AddedResult => ValidationErrors.Add(new ListItemControlValidationError<TItem>(() => ScrollToItem(Item), AddedResult, false)),
					RemovedResult => ValidationErrors.RemoveFirst(Error => (CoreCli.Result)Error.Problem == RemovedResult));
			// Warnings share the ValidationErrors list with errors and differ only by the true
			// flag.
			m_Warnings = new ObservableCollectionChangedHelper<CoreCli.Result>(m_ValidationResultsHelper.Warnings,
					AddedResult => ValidationErrors.Add(new ListItemControlValidationError<TItem>(() => ScrollToItem(Item), AddedResult, true)),
					RemoveResult => ValidationErrors.RemoveFirst(Error => (CoreCli.Result)Error.Problem == RemoveResult));

			// Seeding adds current errors before current warnings.
			m_ValidationResultsHelper.Errors.ForEach(
					E => ValidationErrors.Add(new ListItemControlValidationError<TItem>(() => ScrollToItem(Item), E, false))
					);
			m_ValidationResultsHelper.Warnings.ForEach(
					E => ValidationErrors.Add(new ListItemControlValidationError<TItem>(() => ScrollToItem(Item), E, true))
					);
		}
		public ObservableCollection<IValidationError> ValidationErrors { get; private set; }		 
		public void Dispose()
		{
			m_ValidationResultsHelper.Dispose();
			m_Errors.Dispose();
			m_Warnings.Dispose();
		}
	}
}

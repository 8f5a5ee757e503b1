/*
 * Describes a helper that watches an observable collection of items and gathers their validation
 * errors. Subscribing takes a callback that scrolls to an item and a factory for per-item
 * validation helpers. Events report when an item was scrolled to or the errors changed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ObraLix.ViewModels.Helpers;

namespace LibCsBaseControls.ValidationNavigationService {
    internal interface IItemsControlValidationHelper : IDisposable {
        IEnumerable<IValidationError> ValidationErrors { get; }
        event EventHandler ScrolledToItem;
        event EventHandler ValidationErrorsChanged;
        void SubscribeToItems<TItem>(
            ObservableCollection<TItem> ItemsWithErrors,
            Action<TItem> ScrollToItem,
            IValidationResultHelperFactory<TItem> ValidationFactory
        )  where TItem: class;
        /// <summary>
        /// Unlike SubscribeToItems, this takes only the collection and puts no class constraint on
        /// TItem.
        /// </summary>
        void UnsubscribeFromItems<TItem>(ObservableCollection<TItem> ItemsWithErrors);
    }
}

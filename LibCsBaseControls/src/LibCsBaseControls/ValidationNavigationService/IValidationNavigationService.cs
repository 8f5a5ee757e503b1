using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using ObraLix.ViewModels.Helpers;
using LibCsBaseControls.ValidationNavigationService;
using CoreCs.Values.common.Value;

namespace LibCsBaseControls.ValidationNavigationService
{
    public interface IValidationNavigationService : IDisposable
    {
        event EventHandler ValidationErrorsChanged;

        IEnumerable<IControlValidationError> ValidationErrors { get; }
        IValue<IValidationError> CurrentValidationError { get; }

        /// <summary>Adds errors and warning to the ValidationNavigationService.</summary>
        /// <param name="Fe">FrameworkElement for DataContext load/un-load subscription.</param>
        /// <param name="ErrorsCollection">Collection of validation errors to add.</param>
        /// <param name="WarningsCollection">Collection of validation warnings to add.</param>
        void AddProblems(
            FrameworkElement Fe,
            IEnumerable ErrorsCollection,
            IEnumerable WarningsCollection
        );

        /// <summary>Clears all errors and warnings for a control.</summary>
        void ClearProblems(FrameworkElement Fe);

        /// <summary>
        /// Inform the service of the user's most recently focused control.
        /// This allows it set the focused validation to be the most-recently focus problem.
        /// </summary>
        /// <param name="Fe"> The element.</param>
        void SetCurrentFocusedElement(IInputElement Fe);

        /// <summary>Adds the items control problems.</summary>
        /// <param name="ItemsWithErrors"> The items with errors.</param>
        /// <param name="ScrollToItem"> The scroll to item.</param>
        void AddItemsControlProblems<TItem>(
            ObservableCollection<TItem> ItemsWithErrors,
            Action<TItem> ScrollToItem,
            IValidationResultHelperFactory<TItem> ValidationFactory
        ) where TItem : class;

        /// <summary>Clears the items control problems.</summary>
        /// <param name="ItemsWithErrors"> The items with errors.</param>
        void ClearItemsControlProblems<TItem>(ObservableCollection<TItem> ItemsWithErrors);
    }
}

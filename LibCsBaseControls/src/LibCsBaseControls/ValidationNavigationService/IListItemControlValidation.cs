/*
 * Exposes one list item's validation errors as an observable collection and can be disposed.
 */
using System;
using System.Collections.ObjectModel;
using ObraLix.ViewModels.Helpers;

namespace LibCsBaseControls.ValidationNavigationService {
    internal interface IListItemControlValidation : IDisposable {
        ObservableCollection<IValidationError> ValidationErrors { get; }
    }
}

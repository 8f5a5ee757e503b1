/*
 * Builds the validation for a single item from the item, its scroll-to callback and a validation
 * helper factory.
 */
using System;
using ObraLix.ViewModels.Helpers;

namespace LibCsBaseControls.ValidationNavigationService {
    internal interface IListItemControlValidationFactory {
        IListItemControlValidation Create<TItem>(TItem Item, Action<TItem> ScrollToItem, IValidationResultHelperFactory<TItem> ValidationFactory);
    }
}

/*
 * Builds a typed list item validation from an item, a scroll callback and a validation helper
 * factory, passing all three unchanged to the ListItemControlValidation constructor.
 */
namespace LibCsBaseControls.ValidationNavigationService.impl
{
    using System;
    using ObraLix.ViewModels.Helpers;

    internal class ListItemControlValidationFactory : IListItemControlValidationFactory
    {
        public IListItemControlValidation Create<TItem>(TItem Item, Action<TItem> ScrollToItem, IValidationResultHelperFactory<TItem> ValidationFactory)
        {
            return new ListItemControlValidation<TItem>(Item, ScrollToItem, ValidationFactory);
        }
    }
}

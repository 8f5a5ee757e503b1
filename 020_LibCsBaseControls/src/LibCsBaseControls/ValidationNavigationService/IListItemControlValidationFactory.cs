using System;
using ObraLix.Controls;
using ObraLix.Controls.IItemsControlHeader;
using ObraLix.ViewModels.Helpers;
using ObraLix.Windows.UserControls.Frames;

namespace LibCsBaseControls.ValidationNavigationService {
    internal interface IListItemControlValidationFactory {
        IListItemControlValidation Create<TItem>(TItem Item, Action<TItem> ScrollToItem, IValidationResultHelperFactory<TItem> ValidationFactory);
    }
}

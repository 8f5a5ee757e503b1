using System;
using System.Collections.ObjectModel;
using ObraLix.Controls;
using ObraLix.Controls.IItemsControlHeader;
using ObraLix.ViewModels.Helpers;
using ObraLix.Windows.UserControls.Frames;

namespace LibCsBaseControls.ValidationNavigationService {
    internal interface IListItemControlValidation : IDisposable {
        ObservableCollection<IValidationError> ValidationErrors { get; }
    }
}

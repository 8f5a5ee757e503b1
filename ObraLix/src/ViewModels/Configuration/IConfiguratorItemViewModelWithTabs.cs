/*
 * Configurator view model that exposes its tabs as validation helpers in a read-only observable
 * collection.
 */
using ObraLix.ViewModels.Common;
using ObraLix.ViewModels.Helpers;
using System.Collections.ObjectModel;

namespace ObraLix.ViewModels.Configuration
{
    public interface IConfiguratorItemViewModelWithTabs
    {
        ReadOnlyObservableCollection<IValidationResultsHelper> TabsWithValidation { get; }
    }
}

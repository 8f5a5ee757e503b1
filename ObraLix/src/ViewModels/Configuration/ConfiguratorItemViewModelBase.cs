/*
 * Lets configurator item screens track one validation helper per tab. The helpers are exposed
 * read-only as TabsWithValidation. Each call to InitTabsValidation replaces the whole set: the
 * previous helpers are destroyed and the new ones are registered as disposables of this view
 * model.
 */
namespace ObraLix.ViewModels.Configuration
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Catel;
    using Catel.Collections;

    using ObraLix.Screens.Configuration.Common;
    using ObraLix.Screens.Navigation;
    using ObraLix.ViewModels.Helpers;
    using ObraLix.ViewModels.Commands.factories;

    public abstract class ConfiguratorItemViewModelBase : ConfiguratorViewModelBase, IConfiguratorItemViewModelWithTabs
    {
        /// <summary>
        /// A read-only view over m_ValidationHelpers, so it reflects every change made to that list
        /// without being rebuilt.
        /// </summary>
        private readonly ReadOnlyObservableCollection<IValidationResultsHelper> m_ReadOnlyValidationHelpers;
        private readonly ObservableCollection<IValidationResultsHelper> m_ValidationHelpers;

        protected ConfiguratorItemViewModelBase(
            IConfiguratorAccessController ConfiguratorScreen,
            IGasKitNavigation GasKitNavigation,
            IGkCommandFactory GkCommandFactory)
            : base(
                ConfiguratorScreen,
                GasKitNavigation,
                GkCommandFactory)
        {
            m_ValidationHelpers = new ObservableCollection<IValidationResultsHelper>();
            m_ReadOnlyValidationHelpers = new ReadOnlyObservableCollection<IValidationResultsHelper>(
                m_ValidationHelpers);
        }

        public ReadOnlyObservableCollection<IValidationResultsHelper> TabsWithValidation
        {
            get { return m_ReadOnlyValidationHelpers; }
        }

        /// <summary>
        /// Converts the sequence to an array first, so a lazy sequence is enumerated only once.
        /// </summary>
        protected void InitTabsValidation(IEnumerable<IValidationResultsHelper> ValidationHelpers)
        {
            InitTabsValidation(ValidationHelpers.ToArray());
        }

        protected void InitTabsValidation(params IValidationResultsHelper[] ValidationHelpers)
        {
            // The old helpers are destroyed before the list is cleared, which would otherwise drop
            // the only reference this class holds to them.
            m_ValidationHelpers.ForEach(t => DestroyDisposable(t));
            ValidationHelpers.ForEach(t => RegisterDisposable(t));
            m_ValidationHelpers.Clear();
            m_ValidationHelpers.AddRange(ValidationHelpers);
        }
    }
}

/*
 * Base for configuration item models that refresh themselves from a configurator. On each refresh
 * it fetches the item for its Id and copies the item's deleted, removable, changed and added flags
 * into observable holders. It then splits the item's validation results into errors and warnings
 * and finally hands the same source to the derived UpdateData. Both UpdateImpl overloads are
 * sealed, so derived classes extend behaviour only through UpdateData and the virtual FetchItem.
 * Every bindable holder and collection is created once and updated in place.
 */
#region usings

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel;
using CoreCli.Log;
using ObraLix.Models.Configuration.Common;
using ObraLixImpl.Models.Common.impl;
using VelveTo;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCli;
using Catel.Collections;

#endregion usings

namespace ObraLixImpl.Models.Configuration.Common.impl
{
    #region usings

    #endregion usings

    /// <summary>
    /// UI-модель для элемента конфигурации.
    /// </summary>
    /// 
    /// <typeparam name="TId">Тип ключа.</typeparam>
    /// <typeparam name="TItemSource">Тип источника данных для данной модели.</typeparam>
    /// <remarks>Наследуемый класс должен объявлять себя как internal.</remarks>
    internal abstract class ConfiguratorModel<TId, TItemSource>: UpdatableModel<TId, TItemSource>,
        IConfiguratorModel<TId>
        where TId : struct
        where TItemSource : class, IGkConfigurator<TId>
    {
        #region fields

        /// <summary>
        /// Set only by SetValidationData: true when the matching list is non-empty after a refresh.
        /// </summary>
        private readonly DispatcherEditableValue<bool?> m_HasValidationErrors = new DispatcherEditableValue<bool?>();
        private readonly DispatcherEditableValue<bool?> m_HasValidationWarnings = new DispatcherEditableValue<bool?>();
        /// <summary>
        /// These holders are passed to the item's methods in UpdateCommon, which receive them on
        /// every refresh.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsDeleted = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_CanBeDeleted = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsAdded = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsChanged = new ValidatableValue<bool?>();
        /// <summary>
        /// Both lists are cleared and refilled on every refresh, never replaced.
        /// </summary>
        private readonly FastObservableCollection<Result> m_Errors = new FastObservableCollection<Result>();
        private readonly FastObservableCollection<Result> m_Warnings = new FastObservableCollection<Result>();

        #endregion fields

        #region constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="Id">Id объекта.</param>
        /// <param name="ItemSource">Источник данных.</param>
        /// <param name="Log">Логгер.</param>
        public ConfiguratorModel(Id<TId> Id, TItemSource ItemSource, ILog Log): base(Id, ItemSource)
        {
            this.Log = Log;
        }

        #endregion constructors

        #region interfaces

        #region IValidatableConfiguratorModel

        public IValue<bool?> HasValidationErrors
        {
            get
            {
                return m_HasValidationErrors;
            }
        }

        public IValue<bool?> HasValidationWarnings
        {
            get
            {
                return m_HasValidationWarnings;
            }
        }

        public ObservableCollection<Result> Errors
        {
            get
            {
                return m_Errors;
            }
        }

        public ObservableCollection<Result> Warnings
        {
            get
            {
                return m_Warnings;
            }
        }

        public IValue<bool?> IsDeleted
        {
            get
            {
                return m_IsDeleted;
            }
        }

        public IValue<bool?> CanBeDeleted
        {
            get
            {
                return m_CanBeDeleted;
            }
        }

        public IValue<bool?> IsAdded
        {
            get
            {
                return m_IsAdded;
            }
        }

        public IValue<bool?> IsChanged
        {
            get
            {
                return m_IsChanged;
            }
        }

        #endregion IValidatableConfiguratorModel

        #endregion interfaces

        #region properties

        protected ILog Log { get; private set; }

        #endregion properties

        #region protected members

        /// <summary>
        /// Обновление данных.
        /// </summary>
        /// 
        /// <param name="ItemSource">Источник данных.</param>
        protected override sealed void UpdateImpl(TItemSource ItemSource)
        {
            // A null source returns before fetching, so no flags, lists or derived data change.
            if (ItemSource == null)
            {
                return;
            }

            // Goes through the virtual FetchItem so a derived model can change the lookup; a
            // missing item aborts the whole refresh, including UpdateData.
            IGkConfiguratorItem item = FetchItem(ItemSource);

            if (item == null)
            {
                return;
            }

            // Common flags and validation run before UpdateData, so derived data is read after
            // Errors and Warnings already reflect the same item.
            UpdateCommon(item);

            UpdateErrors(item);

            UpdateData(ItemSource);
        }

        /// <summary>
        /// Получить элемент конфигурации.
        /// </summary>
        /// <param name="ItemSource">Источник данных.</param>
        /// <returns>Элемент конфигурации.</returns>
        protected virtual IGkConfiguratorItem FetchItem(IGkConfigurator<TId> ItemSource)
        {
            if (ItemSource == null)
            {
                return null;
            }

            return ItemSource.FetchItem(Id);
        }

        protected override sealed void UpdateImpl(TItemSource ItemSource, ItemsListChangedData UpdateData)
        {
            // Sealed pass-through: derived classes cannot override the list-change update path,
            // which stays with the base implementation.
            base.UpdateImpl(ItemSource, UpdateData);
        }

        /// <summary>
        /// Обновление данных.
        /// </summary>
        /// <param name="ItemSource">Источник данных.</param>
        protected abstract void UpdateData(TItemSource ItemSource);

        #endregion protected members

        #region private members

        private void UpdateCommon(IGkConfiguratorItem Item)
        {
            if (Item == null)
            {
                return;
            }

            Item.IsDeleted(m_IsDeleted);
            Item.CanRemove(m_CanBeDeleted);
            Item.IsChanged(m_IsChanged);
            Item.IsAdded(m_IsAdded);
        }

        private void UpdateErrors(IGkConfiguratorItem Item)
        {
            if (Item == null)
            {
                return;
            }

            // One list holds both kinds of results; SetErrors and SetWarnings each filter it by
            // the Result's boolean conversion.
            IList<Result> errors = Item.GetErrors();

            SetErrors(errors);

            SetWarnings(errors);
        }

        /// <summary>
        /// Warnings are the results that convert to true. For example, given [r1 (false), r2
        /// (true)], Warnings gets r2, Errors gets r1, and both flags become true.
        /// </summary>
        private void SetWarnings(IList<Result> NewErrors)
        {
            SetValidationData(NewErrors,
                m_Warnings,
                m_HasValidationWarnings,
                (Result) => (bool)Result);
        }

        /// <summary>
        /// Errors are the results that convert to false, the exact complement of the warnings
        /// filter, so each result lands in exactly one list.
        /// </summary>
        private void SetErrors(IList<Result> NewErrors)
        {
            SetValidationData(NewErrors,
                m_Errors,
                m_HasValidationErrors,
                (Result) => (bool)Result == false);
        }

        private void SetValidationData(
            IList<Result> NewValidationData,
            FastObservableCollection<Result> ProblemsList,
            DispatcherEditableValue<bool?> HasProblems,
            Func<Result, bool> IsCorrectProblemCategory)
        {
            // A null list means no problems: the list is emptied and the flag set to false, rather
            // than left holding the previous refresh.
            if (NewValidationData == null)
            {
                ProblemsList.Clear();
                HasProblems.Value = false;
                return;
            }

            // Catel suspends collection change events during the clear-and-refill, so observers do
            // not see each Clear and Add as a separate change.
            using (ProblemsList.SuspendChangeNotifications())
            {
                ProblemsList.Clear();

                NewValidationData.ForEach(Result =>
                {
                    if (IsCorrectProblemCategory(Result))
                    {
                        ProblemsList.Add(Result);
                    }
                });
            }

            // The flag is computed after the suspension ends, from the final count; input with no
            // result of this category yields false.
            HasProblems.Value = ProblemsList.Count != 0;
        }

        #endregion private members
    }
}

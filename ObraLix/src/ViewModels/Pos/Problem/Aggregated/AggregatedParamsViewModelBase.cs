/*
 * Base view model for aggregated problem parameters. It turns each ParamsInfo of the parameters
 * into a ParamData item through a collection mapper. The item type is chosen by the virtual
 * GetInfoForParams. The extra constructor arguments are captured once and handed to every call, so
 * subclasses can pass shared services such as a manager.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using System.Collections.ObjectModel;

    using CoreCs.Collections.impl;

    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    using JetBrains.Annotations;

    /// <summary>
    /// Модель представления параметров агрегированной проблемы.
    /// </summary>
    public abstract class AggregatedParamsViewModelBase : GkViewModelBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <c>AggregatedParamsViewModelBase</c>.
        /// </summary>
        /// <param name="Params">Параметры.</param>
        /// <param name="AdditionalParamsForData">Дополнительные параметры для данных.</param>
        protected AggregatedParamsViewModelBase([NotNull] IAggregatedParams Params, [NotNull] params object[] AdditionalParamsForData)
        {
            // Only Params is checked; the extra argument array is passed on unchecked.
            Catel.Argument.IsNotNull("Params", Params);

            // Stored so that subclasses can read the aggregated parameters.
            this.Params = Params;

            // The lambda captures AdditionalParamsForData, so every item created now or later
            // receives the same array. The virtual call lets a subclass decide which ParamData
            // type each info becomes.
            var itemData = new ObservableCollectionMapper<ParamData, ParamsInfo>(
                Params.ParamsInfos, Info => GetInfoForParams(Info, AdditionalParamsForData), null, false);
            // The mapper is disposed with this view model.
            RegisterDisposable(itemData);
            // Exposed as an ObservableCollection so views can bind to the mapped items.
            ItemData = itemData;
        }

        /// <summary>
        /// Возвращает параметры.
        /// </summary>
        protected IAggregatedParams Params { get; private set; }

        /// <summary>
        /// Возвращает данные о параметрах.
        /// </summary>
        [NotNull]
        public ObservableCollection<ParamData> ItemData { get; private set; }

        #region Методы

        /// <summary>
        /// Возвращает информацию для параметра с указанной информацией.
        /// </summary>
        /// <param name="ParamsInfo">Информация о параметре проблемы.</param>
        /// <param name="AdditionalParamsForData">Дополнительные данные.</param>
        /// <returns>Информация для параметра.</returns>
        [NotNull]
        protected virtual ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForData)
        {
            // The default item gets no extra initialization arguments, so its InitData receives an
            // empty array.
            return new ParamData(ParamsInfo);
        }

        #endregion
    }
}

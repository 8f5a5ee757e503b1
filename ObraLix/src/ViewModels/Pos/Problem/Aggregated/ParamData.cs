/*
 * Base data item for one parameter info of an aggregated problem. The constructor stores the info
 * and the extra arguments, subscribes to the info's changes and calls InitData once. After that,
 * any property change on the info calls InitData again with the same arguments. Disposal removes
 * the subscription.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using System.ComponentModel;

    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    using JetBrains.Annotations;

    /// <summary>
    /// Данные о параметрах в агрегированной проблеме.
    /// </summary>
    public class ParamData : ObservableObjectBase
    {
        /// <summary>
        /// Дополнительные параметры для инициализации.
        /// </summary>
        private readonly object[] m_AdditionalParamsForInit;

        /// <summary>
        /// Инициализирует новый экземпляр класса <c>ParamData</c>.
        /// </summary>
        /// <param name="Info">Информация о параметрах.</param>
        /// <param name="AdditionalParamsForInit">Дополнительные параметры для инициализации.</param>
        public ParamData([NotNull] ParamsInfo Info, [NotNull] params object[] AdditionalParamsForInit)
        {
            // Only the info is checked; the extra argument array may contain nulls.
            Catel.Argument.IsNotNull("Info", Info);

            // Assigned before InitData is called, so overrides can read ParamsInfo during the
            // first initialization.
            ParamsInfo = Info;
            // Kept so that every later re-initialization receives exactly the arguments passed at
            // construction.
            m_AdditionalParamsForInit = AdditionalParamsForInit;

            // The subscription keeps this object reachable from the info until OnDisposing removes
            // it.
            ParamsInfo.PropertyChanged += InfoOnPropertyChanged;

            // Runs before the constructor bodies of derived classes, so an override can use only
            // ParamsInfo and its arguments, not fields set in a derived constructor.
            InitData(m_AdditionalParamsForInit);
        }

        /// <summary>
        /// Возвращает информацию о параметрах.
        /// </summary>
        [NotNull]
        protected ParamsInfo ParamsInfo { get; private set; }

        #region Методы

        /// <summary>
        /// Освобождает подключаемые ресурсы.
        /// </summary>
        protected override void OnDisposing()
        {
            // Unsubscribing stops the info from calling InitData on a disposed object.
            ParamsInfo.PropertyChanged -= InfoOnPropertyChanged;

            // Base disposal runs after the handler is removed.
            base.OnDisposing();
        }

        /// <summary>
        /// Обрабатывает событие изменения свойства в информации.
        /// </summary>
        /// <param name="Sender">Источник события.</param>
        /// <param name="E">Аргументы события.</param>
        private void InfoOnPropertyChanged(object Sender, PropertyChangedEventArgs E)
        {
            // The property name is ignored, so any change to the info triggers a full
            // re-initialization.
            InitData(m_AdditionalParamsForInit);
        }

        /// <summary>
        /// Инициализирует модель.
        /// </summary>
        /// <param name="AdditionalParamsForInit">Дополнительные параметры для инициализации.</param>
        protected virtual void InitData([NotNull] params object[] AdditionalParamsForInit)
        {
        }

        #endregion
    }
}

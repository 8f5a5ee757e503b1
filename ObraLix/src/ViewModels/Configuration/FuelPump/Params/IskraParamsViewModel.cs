using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.FuelPump.Params;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{	
	/// <summary>
    /// Класс, определяющий представление модели параметров доступа к ТРК с протоколом Искра.
    /// </summary>
	public class IskraParamsViewModel : GkViewModelBase
    {
		/// <summary>
        /// Модель параметров доступа к ТРК с протоколом Искра.
        /// </summary>
		private IIskraParams m_Params;

        /// <summary>
        /// Редактор признака запрета опроса счётчиков.
        /// </summary>
        public IValueEditor<bool?> IsNoCountersQuery { get; private set; }

        /// <summary>
        /// Редактор признака возможности возобновления отпуска.
        /// </summary>
        public IValueEditor<bool?> IsResumePossible { get; private set; }

        /// <summary>
        /// Редактор признака обратного отсчёта.
        /// </summary>
        public IValueEditor<bool?> IsReverseCountdown { get; private set; }

        /// <summary>
        /// Редактор признака инверсии пистолета.
        /// </summary>
        public IValueEditor<bool?> IsInverseNozzle { get; private set; }

		/// <summary>
		/// Список вариантов протокола.
		/// </summary>
		public IItemsCollectionView<VelveTo.Configurator.TIskraProtocols?> Protocols { get; private set; }

		/// <summary>
		/// Список режимов округления.
		/// </summary>
		public IItemsCollectionView<VelveTo.Configurator.TIskraRounding?> Roundings { get; private set; }

		/// <summary>
		/// Инициализация экземпляра класса IskraParamsViewModel.
		/// </summary>
		/// <param name="Params">Модель параметров доступа к ТРК с протоколом Искра.</param>
		/// <param name="ValueEditorFactory">Фабрика редакторов типизированного значения.</param>
		/// <param name="AsyncItemsCollectionViewFactory">Фабрика представлений коллекций элементов.</param>
		public IskraParamsViewModel(IIskraParams Params,
            IValueEditorFactory ValueEditorFactory,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			/* Проверка аргументов */
			Catel.Argument.IsNotNull("Params", Params);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);

			m_Params = Params;
            InitProtocols(AsyncItemsCollectionViewFactory);
            InitRoundings(AsyncItemsCollectionViewFactory);
            IsReverseCountdown =
                ValueEditorFactory.Create(Params.IsReverseCountdown, param => Params.SetIsReverseCountdown(param),
                    "Iskra_SetIsReverseCountdown").Async().Build();
            IsResumePossible =
                ValueEditorFactory.Create(Params.IsResumePossible, param => Params.SetIsResumePossible(param), "Iskra_SetIsResumePossible").
                    Async().Build();
            IsNoCountersQuery =
                ValueEditorFactory.Create(Params.IsNoCountersQuery, param => Params.SetIsNoCountersQuery(param),
                    "Iskra_SetIsNoCountersQuery").Async().Build();
            IsInverseNozzle =
                ValueEditorFactory.Create(Params.IsInverseNozzle, param => Params.SetIsInverseNozzle(param), "Iskra_SetIsInverseNozzle").
                    Async().Build();
		}

		/// <summary>
        /// Инициализация списка вариантов протокола.
        /// </summary>
        private void InitProtocols(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
			Protocols = AsyncItemsCollectionViewFactory.Create(EnumItemsListGenerator.GetNullableItems(new[] { default(VelveTo.Configurator.TIskraProtocols) }),
                                                               m_Params.Protocol, Item => Item,
                                                               param => m_Params.SetProtocol(param), "Iskra_SetProtocol").Async().Build();
        }

		/// <summary>
        /// Инициализация списка режимов округления.
        /// </summary>
        private void InitRoundings(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
			Roundings = AsyncItemsCollectionViewFactory.Create(EnumItemsListGenerator.GetNullableItems<VelveTo.Configurator.TIskraRounding>(null),
                                                               m_Params.Rounding, Item => Item,
                                                               param => m_Params.SetRounding(param), "Iskra_SetRounding").Async().Build();
        }
    }
}

using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.FuelPump.Params;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{	
	/// <summary>
    /// Класс, определяющий представление модели параметров доступа к ТРК с протоколом Гильбарко.
    /// </summary>
	public class ZendatorParamsViewModel : GkViewModelBase
    {
		/// <summary>
        /// Модель параметров доступа к ТРК с протоколом Гильбарко.
        /// </summary>
		private IZendatorParams m_Params;

	    /// <summary>
	    /// Редактор делителя денежных параметров.
	    /// </summary>
	    public IValueEditor<uint?> CurDataMoneyDivisor { get; private set; }

	    /// <summary>
	    /// Редактор делителя объемных параметров.
	    /// </summary>
	    public IValueEditor<uint?> CurDataVolumeDivisor { get; private set; }

	    /// <summary>
	    /// Редактор признака вывода цены, введенной через дисплей ТРК, в деньгах.
	    /// </summary>
	    public IValueEditor<bool?> IsCurDataInMoney { get; private set; }

	    /// <summary>
	    /// Редактор признака игнорирования обрыва шланга.
	    /// </summary>
	    public IValueEditor<bool?> IsIgnoreNozzle { get; private set; }

	    /// <summary>
	    /// Редактор признака игнорирования конечной суммы в ТРК.
	    /// </summary>
	    public IValueEditor<bool?> IsIgnoreFinalSum { get; private set; }

	    /// <summary>
	    /// Редактор признака запрета опроса показания счётчиков ТРК в состоянии В.
	    /// </summary>
	    public IValueEditor<bool?> IsDontGetTotalsInBState { get; private set; }

	    /// <summary>
	    /// Редактор признака запрета опроса показания счётчиков ТРК в состоянии С.
	    /// </summary>
	    public IValueEditor<bool?> IsDontGetTotalsInCState { get; private set; }

		/// <summary>
		/// Список версий протокола.
		/// </summary>
		public IItemsCollectionView<TZendatorVersion?> Versions { get; private set; }

		/// <summary>
		/// Инициализация экземпляра класса ZendatorParamsViewModel.
		/// </summary>
		/// <param name="Params">Модель параметров доступа к ТРК с протоколом Гильбарко.</param>
		/// <param name="ValueEditorFactory">Фабрика редакторов типизированного значения.</param>
		/// <param name="AsyncItemsCollectionViewFactory">Фабрика представлений коллекций элементов.</param>
		public ZendatorParamsViewModel(IZendatorParams Params,
            IValueEditorFactory ValueEditorFactory,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			/* Проверка аргументов */
			Catel.Argument.IsNotNull("Params", Params);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
		    Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);

			m_Params = Params;
		    CurDataMoneyDivisor =
		        ValueEditorFactory.Create(Params.CurDataMoneyDivisor, param => Params.SetCurDataMoneyDivisor(param),
		            "Zendator_SetCurDataMoneyDivisor").Async().Build();
		    CurDataVolumeDivisor =
		        ValueEditorFactory.Create(Params.CurDataVolumeDivisor, param => Params.SetCurDataVolumeDivisor(param),
		            "Zendator_SetCurDataVolumeDivisor").Async().Build();
		    IsCurDataInMoney =
		        ValueEditorFactory.Create(Params.IsCurDataInMoney, param => Params.SetIsCurDataInMoney(param),
		            "Zendator_SetIsCurDataInMoney").Async().Build();
		    IsIgnoreNozzle =
		        ValueEditorFactory.Create(Params.IsIgnoreNozzle, param => Params.SetIsIgnoreNozzle(param),
		            "Zendator_SetIsIgnoreNozzle").Async().Build();
		    IsIgnoreFinalSum =
		        ValueEditorFactory.Create(Params.IsIgnoreFinalSum, param => Params.SetIsIgnoreFinalSum(param),
		            "Zendator_SetIsIgnoreFinalSum").Async().Build();
		    IsDontGetTotalsInBState =
		        ValueEditorFactory.Create(Params.IsDontGetTotalsInBState,
		            param => Params.SetIsDontGetTotalsInBState(param), "Zendator_SetIsDontGetTotalsInBState")
		            .Async().Build();
		    IsDontGetTotalsInCState =
		        ValueEditorFactory.Create(Params.IsDontGetTotalsInCState,
		            param => Params.SetIsDontGetTotalsInCState(param), "Zendator_SetIsDontGetTotalsInCState")
		            .Async().Build();
		    InitVersions(AsyncItemsCollectionViewFactory);
		}

		/// <summary>
        /// Инициализация списка версий протокола.
        /// </summary>
        private void InitVersions(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
			Versions = AsyncItemsCollectionViewFactory.Create(EnumItemsListGenerator.GetNullableItems(new[] { default(TZendatorVersion) }),
                                                              m_Params.Version, Item => Item,
                                                              param => m_Params.SetVersion(param), "Zendator_SetVersion")
                                                              .Async().Build();
        }
    }
}

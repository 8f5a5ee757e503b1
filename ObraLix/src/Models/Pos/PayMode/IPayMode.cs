using System.Collections.ObjectModel;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.PayMode
{
    /// <summary>
    /// Интерфейс формы оплаты
    /// </summary>
    public interface IPayMode : IUpdatableModel<CPayMode>, INumable<CPayMode>
    {
        /// <summary>
        /// Текущие цены ГСМ на данную форму оплаты
        /// </summary>
        ObservableCollection<ICurrentFuelPrice> CurrentPrices { get; }
        /// <summary>
        /// Внутреннее имя формы оплаты
        /// </summary>
        IValue<string> Name { get; }
        /// <summary>
        /// Форма оплаты отображается в заказах
        /// </summary>
        IValue<bool?> IsVisible { get; }
        /// <summary>
        /// Форма оплаты свободного выбора
        /// </summary>
        IValue<bool?> IsFreeChoice { get; }
        /// <summary>
        /// Форма оплаты неисправна
        /// </summary>
        IValue<bool?> IsFailured { get; }
        /// <summary>
        /// Тип неисправности формы оплаты
        /// </summary>
        IValue<Result?> FailureReason { get; }
        /// <summary>
        /// Собственные цены данной формы оплаты по наличным
        /// </summary>
        IValue<bool?> IsOwnFuelPricesCash { get; }
        /// <summary>
        /// Собственные цены данной формы оплаты по безналичным
        /// </summary>
        IValue<bool?> IsOwnFuelPricesNonCash { get; }
        /// <summary>
        /// Разрешен прием наличных
        /// </summary>
        IValue<bool?> IsPayCashAllowed { get; }
        /// <summary>
        /// Разрешен прием безналичных
        /// </summary>
        IValue<bool?> IsPayNonCashAllowed { get; }

        /// <summary>
        /// Тип формы оплаты - плагин - простой тип
        /// </summary>
        IValue<bool> IsPayModePluginKindSimple { get; }
        /// <summary>
        /// Тип формы оплаты - плагин - продажа ГСМ для ганы
        /// </summary>
        IValue<bool> IsPayModePluginKindSolroZoCards { get; }
        /// <summary>
        /// Тип формы оплаты - плагин - местные карты
        /// </summary>
        IValue<bool> IsPayModePluginKindLocalCards { get; }
        /// <summary>
        /// Тип формы оплаты - плагин - процессинг банковских карт
        /// </summary>
        IValue<bool> IsPayModePluginKindBankCardProcessing { get; }
        /// <summary>
        /// Тип формы оплаты - плагин - бизнес сбербанк
        /// </summary>
        IValue<bool> IsPayModePluginKindFuelBusinessSberbank { get; }
        /// <summary>
        /// Признак назначения фондового пространства для бесплатных чеков по предъявлении карты лояльности
        /// </summary>
        IValue<bool?> IsQualifiedForFreeCheque { get; }
    }
}

using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using LibCommonCs.Observable;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using VelveTo;

namespace ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument
{
    public interface IDocCardFuelPrice : IObservableObject
    {
        /// <summary>
        /// Код документа.
        /// </summary>
        Id<CDocument> DocumentId { get; }

        /// <summary>
        /// Код позиции.
        /// </summary>
        Id<CMisc> RowId { get; }

        /// <summary>
        /// Код вида топлива.
        /// </summary>
        Id<CFuelKind> FuelKindId { get; }

        /// <summary>
        /// Цена, ограничения.
        /// </summary>
        IValidatableValue<DocFuelValues?> FuelValues { get; }

        /// <summary>
        /// Установить использование базовой цены.
        /// </summary>
        /// <returns>Результат операции.</returns>
        Result SetFuelPriceBase();

        /// <summary>
        /// Установить собственную цену топлива.
        /// </summary>
        /// <param name="OwnFuelPrice">Собственная цена топлива.</param>
        /// <returns>Результат операции.</returns>
        Result SetOwnFuelPrice(MeasureData<IPrice> OwnFuelPrice);

        /// <summary>
        /// Установить скидку топлива.
        /// </summary>
        /// <param name="FuelDiscount">Скидка топлива.</param>
        /// <returns>Результат операции.</returns>
        Result SetFuelDiscount(MeasureData<IPrice> FuelDiscount);

        /// <summary>
        /// Установить скидку топлива в процентах.
        /// </summary>
        /// <param name="FuelDiscountPercent">Скидка топлива в процентах.</param>
        /// <returns>Результат операции.</returns>
        Result SetFuelDiscountPercent(MeasureData<IDiscount> FuelDiscountPercent);

        /// <summary>
        /// Установить наценку топлива.
        /// </summary>
        /// <param name="FuelSurcharge">Наценка топлива.</param>
        /// <returns>Результат операции.</returns>
        Result SetFuelSurcharge(MeasureData<IPrice> FuelSurcharge);

        /// <summary>
        /// Установить наценку топлива в процентах.
        /// </summary>
        /// <param name="FuelSurchargePercent">Наценка топлива в процентах.</param>
        /// <returns>Результат операции.</returns>
        Result SetFuelSurchargePercent(MeasureData<IDiscount> FuelSurchargePercent);

        /// <summary>
        /// Установить статус запрещённого для любой операции продажи топлива.
        /// </summary>
        Result SetRestricted();

        /// <summary>
        /// Обновить данные.
        /// </summary>
        /// <param name="ListChangedData">Обновление.</param>
        void Update(ItemsListChangedData ListChangedData);
    }//IDocCardFuelPrice
}//ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument

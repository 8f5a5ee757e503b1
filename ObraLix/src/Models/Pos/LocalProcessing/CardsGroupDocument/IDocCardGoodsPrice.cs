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
    public interface IDocCardGoodsPrice : IObservableObject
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
        /// Код отдела.
        /// </summary>
        Id<CDepartment> DepartmentId { get; }

        /// <summary>
        /// Цена, ограничения.
        /// </summary>
        IValidatableValue<DocGoodsValues?> DiscountInformation { get; }

        /// <summary>
        /// Установить использовать цену отдела.
        /// </summary>
        Result SetDepartmentPriceBase();

        /// <summary>
        /// Установить скидку отдела в процентах.
        /// </summary>
        /// <param name="DepartmentDiscountPercent">Скидка отдела в процентах.</param>
        Result SetDepartmentDiscountPercent(MeasureData<IDiscount> DepartmentDiscountPercent);

        /// <summary>
        /// Установить наценку отдела в процентах.
        /// </summary>
        /// <param name="DepartmentSurchargePercent">Наценка отдела в процентах.</param>
        Result SetDepartmentSurchargePercent(MeasureData<IDiscount> DepartmentSurchargePercent);

        /// <summary>
        /// Установить статус запрещённого для любой операции продажи товара.
        /// </summary>
        Result SetRestricted();

        /// <summary>
        /// Обновить данные.
        /// </summary>
        /// <param name="ListChangedData">Обновление.</param>
        void Update(ItemsListChangedData ListChangedData);
    }//IDocCardGoodsPrice
}//ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument

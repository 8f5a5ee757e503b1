using System.Windows.Data;
using CoreCli;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Screens.Navigation;
using CoreCli.Log;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.Logs.DocumentsLog
{
    public interface IDocumentsLogScreen
    {
        /// <summary>
        /// Список всех документов
        /// </summary>
        CompositeCollection Documents { get; }

        /// <summary>
        /// Просмотреть документ инвентаризации
        /// </summary>
        /// <param name="InventoryGoodDocument">Документ инвентаризации</param>
        /// <returns>Результат отображения</returns>
        Result OpenInventoryDocumentScreen(IInventoryGoodDocument InventoryGoodDocument);

        /// <summary>
        /// Просмотреть документ перемещения
        /// </summary>
        /// <param name="MoveGoodDocument">Документ перемещения</param>
        /// <returns>Результат отображения</returns>
        Result OpenMoveDocumentScreen(IMoveGoodDocument MoveGoodDocument);

        /// <summary>
        /// Просмотреть документ переоценки
        /// </summary>
        /// <param name="RePriceGoodDocument">Документ переоценки</param>
        /// <returns>Результат отображения</returns>
        Result OpenRePriceDocumentScreen(IRePriceGoodDocument RePriceGoodDocument);

        /// <summary>
        /// Просмотреть документ возврата товара
        /// </summary>
        /// <param name="ReturnGoodDocument">Документ возврата товара</param>
        /// <returns>Результат отображения</returns>
        Result OpenReturnDocumentScreen(IReturnGoodDocument ReturnGoodDocument);

        /// <summary>
        /// Просмотреть документ поставки
        /// </summary>
        /// <param name="SupplyGoodDocument">Документ поставки</param>
        /// <returns>Результат отображения</returns>
        Result OpenSupplyDocumentScreen(ISupplyGoodDocument SupplyGoodDocument);

        /// <summary>
        /// Просмотреть документ списания
        /// </summary>
        /// <param name="WriteOffGoodDocument">Документ списания</param>
        /// <returns>Результат отображения</returns>
        Result OpenWriteOffDocumentScreen(IWriteOffGoodDocument WriteOffGoodDocument);
    }
}

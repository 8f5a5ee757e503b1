namespace GasKitUI.Views.Pos.Office.Documents
{
    using System.Diagnostics.CodeAnalysis;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.WriteOff;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Supply;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Inventory;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Return;
    using LibCsBaseControls;

    /// <summary>
    /// Интерфейс представления для заголовка экранного документа перемещения товара
    /// </summary>
    [ViewModelType(typeof(MoveGoodDocumentEditorScreenTitleViewModel))]
    [SuppressMessage("ReSharper", "PartialMethodWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    public class MoveGoodDocumentEditorScreenTitleControl : GoodDocumentEditorScreenTitleControl
    {
            
    }

    /// <summary>
    /// Интерфейс представления для заголовка экранного документа списания товара
    /// </summary>
    [ViewModelType(typeof(WriteOffGoodDocumentEditorScreenTitleViewModel))]
    [SuppressMessage("ReSharper", "PartialMethodWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    public class WriteOffGoodDocumentEditorScreenTitleControl : GoodDocumentEditorScreenTitleControl
    {
            
    }

    /// <summary>
    /// Интерфейс представления для заголовка экранного документа прихода по сети
    /// </summary>
    [ViewModelType(typeof(SupplyGoodDocumentEditorScreenTitleViewModel))]
    [SuppressMessage("ReSharper", "PartialMethodWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    public class SupplyGoodDocumentEditorScreenTitleControl : GoodDocumentEditorScreenTitleControl
    {

    }

    /// <summary>
    /// Интерфейс представления для заголовка экранного документа инвентаризации
    /// </summary>
    [ViewModelType(typeof(InventoryGoodDocumentEditorScreenTitleViewModel))]
    [SuppressMessage("ReSharper", "PartialMethodWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    public class InventoryGoodDocumentEditorScreenTitleControl : GoodDocumentEditorScreenTitleControl
    {

    }

    /// <summary>
    /// Интерфейс представления для заголовка экранного документа возврата
    /// </summary>
    [ViewModelType(typeof(ReturnGoodDocumentEditorScreenTitleViewModel))]
    [SuppressMessage("ReSharper", "PartialMethodWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    public class ReturnGoodDocumentEditorScreenTitleControl : GoodDocumentEditorScreenTitleControl
    {

    }
}

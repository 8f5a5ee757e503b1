/*
 * Provides the manager for the list of supply documents by closing the generic GoodDocumentManager
 * over the Gk income document, its items and manager, and the supply document, item and factory
 * types. Like the return manager, it has only a constructor and inherits every behaviour. The
 * factory it receives builds SupplyGoodDocument instances. Their UpdateDocument overrides refresh
 * sums, dates, supplier and the TSD send flag from the Gk income manager.
 */
using System;
using CoreCli.Log;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;
using CoreCs.Services;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.impl
{
  /// <summary>
  /// Менеджер документов списка документов поступлений.
  /// </summary>
  internal class SupplyGoodDocumentManager : 
    GoodDocumentManager<ISupplyGoodDocument, IGkIncomeDocument, IGkIncomeDocumentItem, ISupplyGoodDocumentItem, IGkIncomeDocumentManager, ISupplyGoodDocumentFactory>, 
    ISupplyGoodDocumentManager, IGoodDocumentManager<ISupplyGoodDocument, ISupplyGoodDocumentItem>, IDocumentManager<ISupplyGoodDocument>, IListManager<ISupplyGoodDocument, CoreCs.BaseTypes.CDocument>, IManager<ISupplyGoodDocument, CoreCs.BaseTypes.CDocument>, IItemsCollection<ISupplyGoodDocument, CoreCs.BaseTypes.CDocument>, IManager, System.IDisposable, Catel.Data.IModel, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Catel.Data.IParent, Catel.Data.IAdvancedEditableObject, System.ComponentModel.IEditableObject, Catel.Data.IModelEditor, Catel.Data.IModelValidation, System.ComponentModel.INotifyDataErrorInfo, Catel.Data.INotifyDataWarningInfo, System.ComponentModel.IDataErrorInfo, Catel.Data.IDataWarningInfo, Catel.Data.IModelSerialization, System.Xml.Serialization.IXmlSerializable, System.Runtime.Serialization.ISerializable
  {
    /// <summary>
    /// Parameters are forwarded in the order the base constructor takes them. The dispatcher
    /// service and log are not used by this class itself.
    /// </summary>
    public SupplyGoodDocumentManager(IGkIncomeDocumentManager DocumentLogManager, ISupplyGoodDocumentFactory ItemFactory, IDispatcherService DispatcherService, ILog Log)
      : base(DocumentLogManager, ItemFactory, DispatcherService, Log)
    {
    }
  }
}

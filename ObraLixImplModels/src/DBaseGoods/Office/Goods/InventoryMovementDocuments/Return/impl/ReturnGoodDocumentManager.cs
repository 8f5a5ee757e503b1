/*
 * Supplies the return-document manager by closing the generic GoodDocumentManager over the return
 * types: the Gk return document, its items and manager, and the return good document, its items
 * and its factory. The class declares nothing but a constructor, so every member behind the long
 * interface list comes from the base class chain.
 */
using System;
using CoreCli.Log;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;
using CoreCs.Services;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.impl
{
  /// <summary>
  /// The interface list restates what the base types already implement. Adding an interface here
  /// that the base lacks would fail to compile, since this body supplies no members of its own.
  /// </summary>
  internal class ReturnGoodDocumentManager : 
    GoodDocumentManager<IReturnGoodDocument, IGkReturnDocument, IGkReturnDocumentItem, IReturnGoodDocumentItem, IGkReturnDocumentManager, IReturnGoodDocumentFactory>, 
    IReturnGoodDocumentManager, IGoodDocumentManager<IReturnGoodDocument, IReturnGoodDocumentItem>, IDocumentManager<IReturnGoodDocument>, IListManager<IReturnGoodDocument, CoreCs.BaseTypes.CDocument>, IManager<IReturnGoodDocument, CoreCs.BaseTypes.CDocument>, IItemsCollection<IReturnGoodDocument, CoreCs.BaseTypes.CDocument>, IManager, System.IDisposable, Catel.Data.IModel, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Catel.Data.IParent, Catel.Data.IAdvancedEditableObject, System.ComponentModel.IEditableObject, Catel.Data.IModelEditor, Catel.Data.IModelValidation, System.ComponentModel.INotifyDataErrorInfo, Catel.Data.INotifyDataWarningInfo, System.ComponentModel.IDataErrorInfo, Catel.Data.IDataWarningInfo, Catel.Data.IModelSerialization, System.Xml.Serialization.IXmlSerializable, System.Runtime.Serialization.ISerializable
  {
    /// <summary>
    /// All four dependencies go straight to the base constructor unchanged, with no checks of their
    /// own.
    /// </summary>
    public ReturnGoodDocumentManager(IGkReturnDocumentManager DocumentLogManager, IReturnGoodDocumentFactory ItemFactory, IDispatcherService DispatcherService, ILog Log)
      : base(DocumentLogManager, ItemFactory, DispatcherService, Log)
    {
    }
  }
}

using System;
using CoreCli.Log;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories;
using CoreCs.Services;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply
{
    public interface ISupplyGoodDocumentManager : IGoodDocumentManager<ISupplyGoodDocument, ISupplyGoodDocumentItem>, IDocumentManager<ISupplyGoodDocument>, IListManager<ISupplyGoodDocument, CoreCs.BaseTypes.CDocument>, IManager<ISupplyGoodDocument, CoreCs.BaseTypes.CDocument>, IItemsCollection<ISupplyGoodDocument, CoreCs.BaseTypes.CDocument>, IManager, System.IDisposable, Catel.Data.IModel, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Catel.Data.IParent, System.ComponentModel.IAdvancedEditableObject, System.ComponentModel.IEditableObject, Catel.Data.IModelEditor, Catel.Data.IModelValidation, System.ComponentModel.INotifyDataErrorInfo, System.ComponentModel.INotifyDataWarningInfo, System.ComponentModel.IDataErrorInfo, System.ComponentModel.IDataWarningInfo, Catel.Data.IModelSerialization, System.Xml.Serialization.IXmlSerializable, System.Runtime.Serialization.ISerializable
    {
    }
}

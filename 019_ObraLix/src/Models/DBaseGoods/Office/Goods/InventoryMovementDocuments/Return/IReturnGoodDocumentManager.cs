using System;
using CoreCli.Log;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories;
using CoreCs.Services;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return
{
    public interface IReturnGoodDocumentManager : IGoodDocumentManager<IReturnGoodDocument, IReturnGoodDocumentItem>, IDocumentManager<IReturnGoodDocument>, IListManager<IReturnGoodDocument, CoreCs.BaseTypes.CDocument>, IManager<IReturnGoodDocument, CoreCs.BaseTypes.CDocument>, IItemsCollection<IReturnGoodDocument, CoreCs.BaseTypes.CDocument>, IManager, System.IDisposable, Catel.Data.IModel, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Catel.Data.IParent, System.ComponentModel.IAdvancedEditableObject, System.ComponentModel.IEditableObject, Catel.Data.IModelEditor, Catel.Data.IModelValidation, System.ComponentModel.INotifyDataErrorInfo, System.ComponentModel.INotifyDataWarningInfo, System.ComponentModel.IDataErrorInfo, System.ComponentModel.IDataWarningInfo, Catel.Data.IModelSerialization, System.Xml.Serialization.IXmlSerializable, System.Runtime.Serialization.ISerializable
    {
    }
}

/*
 * Declares the observable read-only data of one document in the goods-movement journal: id, times,
 * number, kind, destination, supply and retail sums, document type name and several flags. Most
 * members are wrapped in IValue, the dates and flags as nullable types, so a missing value reads
 * as null. The document actions are declared in the other part of this partial interface.
 */
using System;
using VelveTo.SalesManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using LibCommonCs.Observable;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data
{
    public partial interface IGoodDocumentInfo : IObservableObject
    {
        Id<CDocument> Id { get; }
        
        IValue<DateTime?> ActivationTime { get; }
        
        IValue<DateTime?> CreationTime { get; }
        
        IValue<String> DocNumber { get; }
        
        IValue<TDocumentsKinds?> DocKind { get; }

        IValue<String> Destination { get; }

        ISum SupplySum { get; }

        ISum RetailSum { get; }

        IValue<Boolean?> IsDocActivated { get; }

        IValue<DateTime?> ActualDocDate { get; }

        IValue<Boolean?> IsGkDoc { get; }

        IValue<Boolean?> IsActivatedGNG { get; }

        DocumentNameEnum DocumentTypeName { get; }

        IValue<Boolean?> IsIncomleted { get; }

        IValue<Boolean?> IsGnGoodsDocAndNotActivated { get; }
    }
}

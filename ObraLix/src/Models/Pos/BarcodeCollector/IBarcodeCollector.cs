/*
 * Represents one barcode collector as an updatable, numbered model over CBarcodeCollector. It
 * sends and loads accept and inventory documents by CDocument id, each call returning a Result,
 * and exposes Can... values for what is currently allowed.
 */
using System.Xml.Serialization;

using ObraLix.Models.Common;
using CoreCs.BaseTypes;
using Catel.Data;
using CoreCli;
using CoreCs.Values.common;
using Value = CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.BarcodeCollector {
  public interface IBarcodeCollector : IUpdatableModel<CBarcodeCollector>,
                                       Common.INumable<CBarcodeCollector> {
    Value.IValue<Result?> CanSendAcceptDocument { get; }
    Value.IValue<Result?> CanLoadAcceptDocument { get; }
    /// <summary>
    /// One permission value, CanInventoryDocument, covers both inventory calls, whereas sending and
    /// loading accept documents each have their own.
    /// </summary>
    Value.IValue<Result?> CanInventoryDocument { get; }
    Result SendAcceptDocument(Id<CDocument> DocumentId);
    Result LoadAcceptDocument(Id<CDocument> DocumentId);
    Result SendInventoryDocument(Id<CDocument> DocumentId);
    Result LoadInventoryDocument(Id<CDocument> DocumentId);
  }
}

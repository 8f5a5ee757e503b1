/*
 * Turns goods movement documents (write-off, reprice, supply, move and return) into flat
 * DataContract objects whose JsonConverter text feeds print forms. Each document-level class
 * copies its header fields, such as number, short date string, destination id and comment, in its
 * constructor. It then builds its table by wrapping every item of Document.Items, in order, in the
 * matching row class. The objects are filled once at construction and then serialized by ToJson.
 * DataBuilder<T> maps each DocumentPrintForms value to a factory delegate that derived builders
 * register through Add, and Get returns null for a form with no factory.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CoreCs.Values.common.Value;
using ObraLix.Json;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    /// <summary>
    /// One row for a write-off item. It does not implement IJsonProvider, so it has no ToJson of
    /// its own.
    /// </summary>
    [DataContract]
    class OutItemData
    {
        public OutItemData(IWriteOffGoodDocumentItem Item)
        {
            // The article is unwrapped through two Value levels to an int, while the numeric
            // fields are read through GetVal.
            Article = Item.GoodArticle.Value.Value;
            Amount = Item.Amount.GetVal();
            RetailSum = Item.RetailSum.GetVal();
            SupplySum = Item.SupplySum.GetVal();
        }

        [DataMember(Name = "article")]
        public int Article { get; set; }

        [DataMember(Name = "amount")]
        public double Amount { get; set; }

        /// <summary>
        /// The keys sum_r (retail sum) and sum_b (supply sum) are also used by ReturnItemData and
        /// TtnItemData, so all quantity rows share one JSON shape.
        /// </summary>
        [DataMember(Name = "sum_r")]
        public double RetailSum { get; set; }

        [DataMember(Name = "sum_b")]
        public double SupplySum { get; set; }
    }


    [DataContract]
    class DocRePriceListData : IJsonProvider
    {
        /// <summary>
        /// Carries only the table of article and new price, with no number, date or comment.
        /// </summary>
        public DocRePriceListData(IRePriceGoodDocument Document)
        {
            // The list is created before the loop, so a document with no items still yields an
            // empty table rather than a null one.
            Table = new List<DocRePriceListItemData>();
            foreach (var item in Document.Items)
            {
                Table.Add(new DocRePriceListItemData(item));
            }
        }

        [DataMember(Name = "table")]
        public IList<DocRePriceListItemData> Table { get; set; }

        public string ToJson()
        {
            return JsonConverter.Serialize(this);
        }
    }

    [DataContract]
    class DocRePriceListItemData
    {
        public DocRePriceListItemData(IRePriceGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            NewPrice = Item.NewRetailPrice.GetVal();
        }

        [DataMember(Name = "article")]
        public int Article { get; set; }

        [DataMember(Name = "price_new")]
        public double NewPrice { get; set; }
    }


    /// <summary>
    /// One order shape serves three document types, and the constructors differ only in their
    /// sources. Reprice and supply take the date from OrderDate, while move takes it from
    /// CreationTime. Only the move constructor sets To, so for the other two it keeps its default
    /// of 0.
    /// </summary>
    [DataContract]
    class DocRePriceOrderData : IJsonProvider
    {
        public DocRePriceOrderData(IRePriceGoodDocument Document)
        {
            Num = Document.OfficeNumber.Value;
            // ToShortDateString formats with the current culture, so the same date can produce
            // different doc_date text on different machines.
            Date = Document.OrderDate.GetVal().ToShortDateString();
            Comment = Document.OfficeComment.GetVal();

            Table = new List<DocRePriceOrderItemData>();
            foreach (var item in Document.Items)
            {
                Table.Add(new DocRePriceOrderItemData(item));
            }
        }

        /// <summary>
        /// For supply documents, each row's price_new comes from the item's RetailPrice, not from a
        /// new price field.
        /// </summary>
        public DocRePriceOrderData(ISupplyGoodDocument Document)
        {
            Num = Document.OfficeNumber.Value;
            Date = Document.OrderDate.GetVal().ToShortDateString();
            Comment = Document.OfficeComment.GetVal();

            Table = new List<DocRePriceOrderItemData>();
            foreach (var item in Document.Items)
            {
                Table.Add(new DocRePriceOrderItemData(item));
            }
        }

        public DocRePriceOrderData(IMoveGoodDocument Document)
        {
            Num = Document.OfficeNumber.Value;
            Date = Document.CreationTime.GetVal().ToShortDateString();
            Comment = Document.OfficeComment.GetVal();
            // The destination is reduced to its integer value for to_id.
            To = Document.Destination.GetVal().GetValue();

            Table = new List<DocRePriceOrderItemData>();
            foreach (var item in Document.Items)
            {
                Table.Add(new DocRePriceOrderItemData(item));
            }
        }

        [DataMember(Name = "doc_num")]
        public string Num { get; set; }

        [DataMember(Name = "doc_date")]
        public string Date { get; set; }

        [DataMember(Name = "detail")]
        public string Comment { get; set; }

        [DataMember(Name = "to_id")]
        public int To { get; set; }

        [DataMember(Name = "table")]
        public IList<DocRePriceOrderItemData> Table { get; set; }

        public string ToJson()
        {
            return JsonConverter.Serialize(this);
        }
    }

    [DataContract]
    class DocRePriceOrderItemData
    {
        /// <summary>
        /// Reprice rows take NewRetailPrice. The supply overload below maps RetailPrice into the
        /// same NewPrice property, and the move overload again uses NewRetailPrice.
        /// </summary>
        public DocRePriceOrderItemData(IRePriceGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            NewPrice = Item.NewRetailPrice.GetVal();
        }

        public DocRePriceOrderItemData(ISupplyGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            NewPrice = Item.RetailPrice.GetVal();
        }

        public DocRePriceOrderItemData(IMoveGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            NewPrice = Item.NewRetailPrice.GetVal();
        }

        [DataMember(Name = "article")]
        public int Article { get; set; }

        [DataMember(Name = "price_new")]
        public double NewPrice { get; set; }
    }

    /// <summary>
    /// Header plus quantity rows for a return document. Unlike DocRePriceOrderData, the comment
    /// here is read through OfficeComment.Value instead of GetVal.
    /// </summary>
    [DataContract]
    class DocReturnData : IJsonProvider
    {
        public DocReturnData(IReturnGoodDocument Document)
        {
            Num = Document.OfficeNumber.Value;
            // The return form uses the document's CreationTime as its date.
            Date = Document.CreationTime.GetVal().ToShortDateString();
            To = Document.Destination.GetVal().GetValue();
            Comment = Document.OfficeComment.Value;

            Table = new List<ReturnItemData>();
            foreach (var item in Document.Items)
            {
                Table.Add(new ReturnItemData(item));
            }
        }

        [DataMember(Name = "doc_num")]
        public string Num { get; set; }

        [DataMember(Name = "doc_date")]
        public string Date { get; set; }

        [DataMember(Name = "to_id")]
        public int To { get; set; }

        [DataMember(Name = "detail")]
        public string Comment { get; set; }

        [DataMember(Name = "table")]
        public IList<ReturnItemData> Table { get; set; }

        public string ToJson()
        {
            return JsonConverter.Serialize(this);
        }
    }

    [DataContract]
    class ReturnItemData
    {
        /// <summary>
        /// Each return item carries amount, retail sum and supply sum. For example, a document with
        /// two items gives a table of two rows in the same order.
        /// </summary>
        public ReturnItemData(IReturnGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            Amount = Item.Amount.GetVal();
            RetailSum = Item.RetailSum.GetVal();
            SupplySum = Item.SupplySum.GetVal();
        }

        [DataMember(Name = "article")]
        public int Article { get; set; }

        [DataMember(Name = "amount")]
        public double Amount { get; set; }

        [DataMember(Name = "sum_r")]
        public double RetailSum { get; set; }

        [DataMember(Name = "sum_b")]
        public double SupplySum { get; set; }
    }


    /// <summary>
    /// Ticket data holds only a date and article/price rows, with no number, destination or
    /// comment. The date source follows the same rule as DocRePriceOrderData.
    /// </summary>
    [DataContract]
    class DocTicketsData : IJsonProvider
    {
        public DocTicketsData(IRePriceGoodDocument Document)
        {
            Date = Document.OrderDate.GetVal().ToShortDateString();

            Table = new List<TicketItemData>();
            foreach (var item in Document.Items)
            {
                Table.Add(new TicketItemData(item));
            }
        }

        public DocTicketsData(ISupplyGoodDocument Document)
        {
            Date = Document.OrderDate.GetVal().ToShortDateString();

            Table = new List<TicketItemData>();
            foreach (var item in Document.Items)
            {
                Table.Add(new TicketItemData(item));
            }
        }

        public DocTicketsData(IMoveGoodDocument Document)
        {
            Date = Document.CreationTime.GetVal().ToShortDateString();

            Table = new List<TicketItemData>();
            foreach (var item in Document.Items)
            {
                Table.Add(new TicketItemData(item));
            }
        }

        [DataMember(Name = "doc_date")]
        public string Date { get; set; }

        [DataMember(Name = "table")]
        public IList<TicketItemData> Table { get; set; }

        public string ToJson()
        {
            return JsonConverter.Serialize(this);
        }
    }

    /// <summary>
    /// TicketItemData has the same fields and per-type price sources as DocRePriceOrderItemData, so
    /// both forms show identical prices for a given document.
    /// </summary>
    [DataContract]
    class TicketItemData
    {
        public TicketItemData(IRePriceGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            NewPrice = Item.NewRetailPrice.GetVal();
        }

        public TicketItemData(ISupplyGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            NewPrice = Item.RetailPrice.GetVal();
        }

        public TicketItemData(IMoveGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            NewPrice = Item.NewRetailPrice.GetVal();
        }

        [DataMember(Name = "article")]
        public int Article { get; set; }

        [DataMember(Name = "price_new")]
        public double NewPrice { get; set; }
    }

    /// <summary>
    /// Data for a move document: number, creation date, destination id and comment, with rows
    /// carrying amount and both sums.
    /// </summary>
    [DataContract]
    class DocTtnData : IJsonProvider
    {
        public DocTtnData(IMoveGoodDocument Document)
        {
            Num = Document.OfficeNumber.Value;
            Date = Document.CreationTime.GetVal().ToShortDateString();
            To = Document.Destination.GetVal().GetValue();
            // As in DocReturnData, the comment is read through Value here, not GetVal.
            Comment = Document.OfficeComment.Value;

            Table = new List<TtnItemData>();
            foreach (var item in Document.Items)
            {
                Table.Add(new TtnItemData(item));
            }
        }

        [DataMember(Name = "doc_num")]
        public string Num { get; set; }

        [DataMember(Name = "doc_date")]
        public string Date { get; set; }

        [DataMember(Name = "to_id")]
        public int To { get; set; }

        [DataMember(Name = "detail")]
        public string Comment { get; set; }

        [DataMember(Name = "table")]
        public IList<TtnItemData> Table { get; set; }

        public string ToJson()
        {
            return JsonConverter.Serialize(this);
        }
    }

    [DataContract]
    class TtnItemData
    {
        public TtnItemData(IMoveGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            Amount = Item.Amount.GetVal();
            RetailSum = Item.RetailSum.GetVal();
            SupplySum = Item.SupplySum.GetVal();
        }

        [DataMember(Name = "article")]
        public int Article { get; set; }

        [DataMember(Name = "amount")]
        public double Amount { get; set; }

        [DataMember(Name = "sum_r")]
        public double RetailSum { get; set; }

        [DataMember(Name = "sum_b")]
        public double SupplySum { get; set; }
    }


    /// <summary>
    /// Gives builders for different document types a common non-generic base. GetDocType reports
    /// which document type the concrete builder accepts.
    /// </summary>
    abstract class AbstractBuilderBase
    {
        public abstract Type GetDocType();

        /// <summary>
        /// Looks up the factory for the form and returns null when none was registered. Because
        /// stored delegates cast to the builder's T, passing a document of another type throws
        /// InvalidCastException when the factory runs.
        /// </summary>
        protected IJsonProvider Get(DocumentPrintForms Form, IDocument Doc)
        {
            if (m_Factories.ContainsKey(Form))
            {
                return m_Factories[Form](Doc);
            }
            return null;
        }

        /// <summary>
        /// Shared between the base lookup and DataBuilder.Add. Each form can hold at most one
        /// factory, since a second Add for the same form makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        protected readonly Dictionary<DocumentPrintForms, Func<IDocument, IJsonProvider>> m_Factories = new Dictionary<DocumentPrintForms, Func<IDocument, IJsonProvider>>();
    }

    class DataBuilder<T> : AbstractBuilderBase where T : IDocument
    {
        /// <summary>
        /// Typed counterpart of the base lookup with the same null-on-miss rule. The T parameter
        /// lets the compiler reject documents of the wrong type at the call site.
        /// </summary>
        public IJsonProvider Get(DocumentPrintForms Form, T Doc)
        {
            if (m_Factories.ContainsKey(Form))
            {
                return m_Factories[Form](Doc);
            }
            return null;
        }

        /// <summary>
        /// Returns typeof(T), so a builder created as DataBuilder&lt;IMoveGoodDocument&gt; reports
        /// IMoveGoodDocument.
        /// </summary>
        public override Type GetDocType()
        {
            return typeof(T);
        }

        /// <summary>
        /// Protected, so only derived builders can register forms, typically while they are being
        /// constructed and before any Get call.
        /// </summary>
        protected void Add(DocumentPrintForms Form, Func<T, IJsonProvider> Factory)
        {
            // The typed factory is wrapped in an IDocument delegate. The cast to T happens each
            // time the delegate runs, not when it is registered.
            m_Factories.Add(Form, (Document) => Factory((T)Document));
        }
    }
}

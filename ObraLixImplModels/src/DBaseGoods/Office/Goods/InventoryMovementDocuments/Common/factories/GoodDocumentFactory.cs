/*
 * Shared base for factories that build goods movement documents from a document manager source. It
 * takes the concrete document type and an item factory. It keeps the item factory and returns it
 * as the single extra parameter from GetAdditionalParams, for the base factory to use.
 */
using System;

using Catel;
using CoreCs.BaseTypes;
using ObraLixImpl.Models.Common.factories;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using System.Diagnostics.CodeAnalysis;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories
{
  [ExcludeFromCodeCoverage]
  public abstract class GoodDocumentFactory
  <TDocument, TDocumentItem, TGkItem, TGkDocument, TGkDocumentManager, TItemFactory> :
  ListManagerItemFactory <CDocument, TDocument, TGkDocument, TGkDocumentManager>,
  IGoodDocumentFactory<TDocument, TDocumentItem, TGkItem, TGkDocument, TGkDocumentManager>
    where TDocument : class, IGoodDocument<TDocumentItem>
    where TDocumentItem : class, IGoodDocumentItem
    where TGkItem : class, IGkGoodDocumentItem
    where TGkDocument : class, IGkGoodDocument<TGkItem>
    where TGkDocumentManager : class, IGkGoodDocumentManager<TGkDocument, TGkItem>
    where TItemFactory : class, IGoodDocumentItemFactory<TDocumentItem, TGkItem, TGkDocument>
  {
    private readonly TItemFactory m_ItemFactory;

    protected override Object[] GetAdditionalParams()
    {
      return new Object[]{ m_ItemFactory };
    }

    protected GoodDocumentFactory(Type ConcreteType, TItemFactory ItemFactory) : base (ConcreteType)
    {
      // Catel's check throws at construction when no item factory is given. Because the field is
      // set only here, GetAdditionalParams never returns a null entry.
      Argument.IsNotNull ("ItemFactory", ItemFactory);

      m_ItemFactory = ItemFactory;
    }

  }
}

/*
 * Base for one item of a description document, keyed by document id and item id. It caches the
 * item's code, name and removable flag in validatable values and forwards edits to the item
 * source. A full update looks the item up, copies its properties and then calls the UpdateData
 * hook. A list-change update skips the lookup and only passes the change data to the hook. Both
 * update methods are sealed, so subclasses extend them through the UpdateData overloads.
 */
using Catel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLixImpl.Models.Common.impl;
using LibCoreCli;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl
{
	internal abstract class DescriptionDocumentItem<TId, TGkItem, TGkItemSource> : UpdatableModel<CMisc, TGkItemSource>, IDescriptionDocumentItem<TId>
		where TId : struct
		where TGkItem : class, IGkDescriptionDocumentItem<TId>
		where TGkItemSource : class, IGkDescriptionDocument<TGkItem, TId>
	{
		protected readonly ValidatableValue<bool?> m_CanRemove = new ValidatableValue<bool?> ();
		protected readonly ValidatableValue<Num<TId>> m_Code = new ValidatableValue<Num<TId>>();
		protected readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();

		protected DescriptionDocumentItem (Id<CDocument> DocumentId, Id<CMisc> Id, TGkItemSource ItemSource)
			: base (Id, ItemSource)
		{
			Argument.IsNotNull ("ItemSource", ItemSource);

			m_ItemSource = ItemSource;
			this.DocumentId = DocumentId;
		}

		protected Id<CDocument> DocumentId { get; private set; }
		public IValue<bool?> CanRemove => m_CanRemove;
		public IValidatableValue<string> Name => m_Name;
		public IValidatableValue<Num<TId>> Code => m_Code;

		protected sealed override void UpdateImpl (TGkItemSource ItemSource)
		{
			var source = ItemSource;

			// A missing source, an unknown Id, or an item that is not an
			// IGkDescriptionDocumentItem<TId> ends the update silently, leaving the cached values
			// untouched and the hook uncalled.
			if (source == null)
				return;

			var item = source.GetCatalogItemById (Id) as IGkDescriptionDocumentItem<TId>;

			if (item == null)
				return;

			UpdateProps (item);
			UpdateData (ItemSource);
		}

		protected sealed override void UpdateImpl (TGkItemSource ItemSource, ItemsListChangedData UpdateData)
		{
			this.UpdateData (ItemSource, UpdateData);
		}

		public Result SetName (string Name)
		{
			var source = m_ItemSource;
			// Edits go straight to the source with both ids. The cached Name and Code change only
			// when a later update reads them back.
			return source.SetName (DocumentId, Id, Name);
		}

		public Result SetCode (Num<TId> Code)
		{
			var source = m_ItemSource;
			return source.SetCode (DocumentId, Id, Code);
		}

		private void UpdateProps (IGkDescriptionDocumentItem<TId> Item)
		{
			Item.GetNum (m_Code);
			Item.GetName (m_Name);
			Item.GetCanRemove (m_CanRemove);
		}

		protected virtual void UpdateData (TGkItemSource ItemSource)
		{
		}

		protected virtual void UpdateData (TGkItemSource ItemSource, ItemsListChangedData UpdateData)
		{
		}

		private readonly TGkItemSource m_ItemSource;
	}
}

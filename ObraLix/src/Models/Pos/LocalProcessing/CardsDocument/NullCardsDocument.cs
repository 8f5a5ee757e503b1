/*
 * Null-object cards document with one shared Instance. Its card list is inherited, and each
 * operation returns Result.NOT_INITIALIZED at once without touching any data.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using VelveTo.SalesManager.LocalProcessing;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Pos.Common;
using CoreCli;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.LocalProcessing.CardsDocument {
	[ExcludeFromCodeCoverage]
	public class NullCardsDocument : NullPosDocumentModelBase, ICardsDocument
	{
		#region NullObject
		public static NullCardsDocument Instance { get; private set; }
		static NullCardsDocument()
		{
			Instance = new NullCardsDocument();
		}
		#endregion

		#region Свойства
		public ObservableCollection<IDocCard> DocCards
		{
			get { return m_DocCards; }
		}
		#endregion

		#region Методы
		public Result CreateNewCard(out Id<CLocalCard> CardId)
		{
			// The out parameter must be assigned on every path; Invalid marks that no card was
			// created, so callers check the Result before using the id.
			CardId = Id<CLocalCard>.Invalid;
			return Result.NOT_INITIALIZED;
		}

		public Result RemoveCard(Id<CLocalCard> CardId)
		{
			return Result.NOT_INITIALIZED;
		}

		public Result AddCardsPack(IList<CardData> CardsPack)
		{
			return Result.NOT_INITIALIZED;
		}
		#endregion
	}
}

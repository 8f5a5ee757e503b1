/*
 * Creates Card models for the card factory interface, either from a card id or from a position in
 * an IGkSalesCardsManager. Every card it builds shares this factory's limit factory and its
 * "Pos.Card" log.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing.CardsManager;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.Models.Pos.LocalProcessing.Cards.factories;
using ObraLixImpl.Models.Pos.LocalProcessing.Cards.impl;

namespace ObraLixImpl.Models.Pos.LocalProcessing.Cards.factories
{
	/// <summary>
	///  ласс <c>CardFactory</c> представл€ет завод по создани€ карт
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CardFactory : ICardFactory
	{
		/// <summary>
		/// √енератор лимитов
		/// </summary>
		private readonly ILimitFactory m_LimitFactory;

		/// <summary>
		/// Ћог
		/// </summary>
		private readonly ILog m_Log;

		public CardFactory(ILimitFactory LimitFactory, ILog Log)
		{
			Catel.Argument.IsNotNull(()=>LimitFactory);
			Catel.Argument.IsNotNull(()=>Log);

			// The log is derived once here through DuplicateAdd with "Pos.Card", and that single
			// instance goes to every card this factory creates.
			m_Log = Log.DuplicateAdd("Pos.Card");
			m_LimitFactory = LimitFactory;
		}

		/// <inheritdoc />
		public ICard CreateItem(Id<CLocalCard> CardId, IGkSalesCardsManager GkSalesCardsManager)
		{
			return new Card(CardId, GkSalesCardsManager, m_LimitFactory, m_Log);
		}

		/// <inheritdoc />
		public ICard CreateItem(uint Index, IGkSalesCardsManager GkSalesCardsManager)
		{
			var gkCard = GkSalesCardsManager.GetCardByIndex(Index);
			// When the manager returns no card at Index, a card is still created, using a
			// default-constructed id instead of returning null.
			return gkCard == null ? CreateItem(new Id<CLocalCard>(), GkSalesCardsManager) : CreateItem(gkCard.GetCardId(), GkSalesCardsManager);
		}
	}
}

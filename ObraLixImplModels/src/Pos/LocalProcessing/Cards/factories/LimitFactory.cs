/*
 * Creates Limit models for one card and fuel kind pair. Each limit gets the same manager passed in
 * and this factory's log, which is derived once with "Pos.Limit" and shared by all the limits it
 * creates.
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
	///  ласс <c>LimitFactory</c> представл€ет завод по созданию лимитов
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class LimitFactory : ILimitFactory
	{
		/// <summary>
		/// Ћог
		/// </summary>
		private readonly ILog m_Log;

		public LimitFactory(ILog Log)
		{
			Catel.Argument.IsNotNull(()=>Log);

			m_Log = Log.DuplicateAdd("Pos.Limit");
		}

		/// <inheritdoc />
		public ILimit CreateItem(Id<CLocalCard> CardId, Id<CFuelKind> FuelKindId, IGkSalesCardsManager GkSalesCardsManager)
		{
			return new Limit(CardId, FuelKindId, GkSalesCardsManager, m_Log);
		}
	}
}

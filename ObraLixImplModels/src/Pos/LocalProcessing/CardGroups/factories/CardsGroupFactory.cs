/*
 * Builds ICardsGroup instances either from a card-group id or from an index looked up in the
 * card-group manager. Each group receives the shared sale-parameter factory and a log derived once
 * in the constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.LocalProcessing.CardGroups.factories;
using ObraLixImpl.Models.Pos.LocalProcessing.CardGroups.impl;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Catel;

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardGroups.factories
{
    [ExcludeFromCodeCoverage]
    public class CardsGroupFactory : ICardsGroupFactory
    {
        private readonly ICardSaleParamFactory m_CardSaleParamFactory;
        private readonly ILog m_Log;

        /// <summary>
        /// Argument.IsNotNull throws when either dependency is null.
        /// </summary>
        public CardsGroupFactory(ICardSaleParamFactory CardSaleParamFactory, ILog Log)
        {
            Argument.IsNotNull("CardFuelPriceFactory", CardSaleParamFactory);
            Argument.IsNotNull("Log", Log);

            // The log returned by DuplicateAdd with "Pos.CardsGroup" is stored once and shared by
            // every group this factory creates.
            m_Log = Log.DuplicateAdd("Pos.CardsGroup");
            m_CardSaleParamFactory = CardSaleParamFactory;
        }

        public ICardsGroup CreateItem(Id<CLocalCardsGroup> CardsGroupId, IGkSalesCardsGroupManager GkSalesCardsGroupManager)
        {
            return new CardsGroup(CardsGroupId, GkSalesCardsGroupManager, m_CardSaleParamFactory, m_Log);
        }

        /// <summary>
        /// When the manager has no group at Index, a group is still created with
        /// default(Id&lt;CLocalCardsGroup&gt;) rather than returning null; otherwise the id from
        /// GetGroupId is used.
        /// </summary>
        public ICardsGroup CreateItem(uint Index, IGkSalesCardsGroupManager GkSalesCardsGroupManager)
        {
            IGkCardsGroup cardGroup = GkSalesCardsGroupManager.GetCardsGroupByIndex(Index);
            if (cardGroup == null)
            {
                return CreateItem(default(Id<CLocalCardsGroup>), GkSalesCardsGroupManager);
            }
            return CreateItem(cardGroup.GetGroupId(), GkSalesCardsGroupManager);
        }
    }
}

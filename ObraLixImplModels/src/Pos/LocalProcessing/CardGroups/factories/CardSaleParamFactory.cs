/*
 * Creates card-group sale parameters: a fuel price for a fuel kind, or a sale parameter for a
 * department. Each call builds a new object from the group id, the item id, the card-group manager
 * and the log passed in.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.LocalProcessing.CardGroups.factories;
using ObraLixImpl.Models.Pos.LocalProcessing.CardGroups.impl;

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardGroups.factories
{
    /// <summary>
    /// The attribute keeps this pass-through factory out of code coverage results.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CardSaleParamFactory : ICardSaleParamFactory
    {
        /// <summary>
        /// Returns a new CardFuelPrice on every call; the arguments pass through unchanged, with no
        /// null checks here.
        /// </summary>
        public ICardFuelPrice CreateFuelParam(Id<CLocalCardsGroup> CardsGroupId, 
            Id<CFuelKind> FuelKindId, 
            IGkSalesCardsGroupManager GkSalesCardsGroupManager, 
            ILog Log)
        {
            return new CardFuelPrice(CardsGroupId, FuelKindId, GkSalesCardsGroupManager, Log);
        }

        /// <summary>
        /// Returns a new GoodsSaleParam keyed by the department id in the same way.
        /// </summary>
        public IGoodsSaleParam CreateDepartmentSaleParam(Id<CLocalCardsGroup> CardsGroupId, 
            Id<CDepartment> DepartmentId, 
            IGkSalesCardsGroupManager GkSalesCardsGroupManager, 
            ILog Log)
        {
            return new GoodsSaleParam(CardsGroupId, DepartmentId, GkSalesCardsGroupManager, Log);
        }
    }
}

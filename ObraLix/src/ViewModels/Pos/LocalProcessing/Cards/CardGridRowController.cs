/*
 * Builds one card's row for a cards grid as an observable dynamic object whose keys are column
 * names. Text, PIN, limit-type, fund, overdraft and deny cells hold the card's own value objects.
 * The Organisation cell holds a separate name value that a mapper fills from the card's group id
 * through the group manager. One cell per fuel kind holds the card's limit or NullLimit. Dispose
 * releases that mapper, and RemoveFuelKindColumn drops a fuel cell when the grid removes that
 * column.
 */
namespace ObraLix.ViewModels.Pos.LocalProcessing.Cards
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Catel.Collections;

    using CoreCs.BaseTypes;
    using CoreCs.Dynamics;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;

    using VelveTo.SalesManager.LocalProcessing;
    using ObraLix.Models.Pos.LocalProcessing.Cards;
    using ObraLix.Models.Pos.LocalProcessing.CardGroups;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Common;

    public class CardGridRowController : IDisposable
    {
        private readonly ICard m_Card;
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly ManagerBasedItemMapper<ICardsGroup, CLocalCardsGroup> m_CardsGroupMapper;
        /// <summary>
        /// The row stores this value object itself, not a copy of its text, so later writes by
        /// SetCardsGroupName show in the Organisation cell without rebuilding the row.
        /// </summary>
        private readonly DispatcherEditableValue<String> m_CardsGroupName = new DispatcherEditableValue<String>();


        public CardGridRowController(ICard Card, IFuelKindsManager FuelKindsManager, ICardsGroupManager CardsGroupManager)
        {
            Catel.Argument.IsNotNull ("Card", Card);
            Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Catel.Argument.IsNotNull("CardsGroupManager", CardsGroupManager);

            m_Card = Card;
            m_FuelKindsManager = FuelKindsManager;

            // The mapper gets the card's group id, NullCardsGroup.Instance as the fallback item,
            // and SetCardsGroupName as the callback that pushes a group's name into
            // m_CardsGroupName.
            m_CardsGroupMapper = new ManagerBasedItemMapper<ICardsGroup, CLocalCardsGroup>(Card.CardsGroupId, NullCardsGroup.Instance, SetCardsGroupName, CardsGroupManager);

            // Runs last because CreateDataGridRow reads m_Card and m_FuelKindsManager, which must
            // already be assigned.
            Init();
        }

        public void Dispose()
        {
            m_CardsGroupMapper.Dispose();
        }

        private void SetCardsGroupName(ICardsGroup CardsGroup)
        {
            // Copies the name's current value rather than keeping the group's value object, so the
            // cell changes only when this callback runs again.
            m_CardsGroupName.Value = CardsGroup.GroupName.Value;
        }

        private void Init()
        {
            CreateDataGridRow();
        }

        private void CreateDataGridRow()
        {
            Row = new ObservableDynamicObject();

            Row["Id"]                                                                                = m_Card.Id;
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.CardsNum)]        = LocalCardNum;
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.AdditionalInfo)]  = AdditionalInfo;
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.Organisation)]    = CardsGroupName;
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.PinCode)]         = PinCode;
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.LimitType)]       = LimitTypeValue;

            // Fuel columns are taken from the fuel kinds the manager holds at construction; a kind
            // added later gets no cell in an existing row.
            foreach (var fuelKind in m_FuelKindsManager.Items)
            {
                // Only the first limit matching the fuel kind is used. When the card has none,
                // NullLimit.Instance fills the cell so every fuel column still has an entry.
                var limit = m_Card.Limits.FirstOrDefault(Limit => Limit.FuelKindId == fuelKind.Id);
                if (limit == null)
                {
                    Row.Add(fuelKind.Id.ToString(), NullLimit.Instance);
                }
                else
                {
                    Row.Add(fuelKind.Id.ToString(), limit);
                }
            }

            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.Fund)]            = Fund;
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.Overdraft)]       = Overdraft;
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.Deny)]            = IsCardDenied;
        }


        public void RemoveFuelKindColumn(Id<CFuelKind> FuelKindId)
        {
            // Does nothing if the row was never built or has no cell for this fuel kind.
            if (Row == null) return;
            if (!Row.ContainsKey(FuelKindId.ToString())) return;

            // The entry is found by the same id-string key used in CreateDataGridRow, then removed
            // as a key-value pair.
            var property = Row.FirstOrDefault(Property => Property.Key == FuelKindId.ToString());
            Row.Remove(property);
        }


        public ObservableDynamicObject Row
        {
            get;
            private set;
        }

        public bool IsEmptyRow {
            // A card whose id is not valid counts as an empty row.
            get { return !m_Card.Id.IsValid; }
        }

        public IValue<String> LocalCardNum                      { get { return m_Card.LocalCardNum; } }
        public IValue<String> AdditionalInfo                    { get { return m_Card.AdditionalInfo; } }
        public IValue<String> PinCode                           { get { return m_Card.PinCode; } }
        public Id<CLocalCard> CardId                            { get { return m_Card.Id; } }
        public IValue<String> CardsGroupName                    { get { return m_CardsGroupName; } }
        public IValue<TFuelLimitKind?> LimitTypeValue           { get { return m_Card.LimitTypeValue; } }
        public ISum Fund                                        { get { return m_Card.Fund; } }
        public ISum Overdraft                                   { get { return m_Card.Overdraft; } }
        public IValue<Boolean?> IsCardDenied                    { get { return m_Card.IsCardDenied; } }
    }
}

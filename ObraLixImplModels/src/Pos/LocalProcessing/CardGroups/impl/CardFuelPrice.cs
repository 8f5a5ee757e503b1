/*
 * Holds the price settings of one fuel kind within one local card group as value objects, and
 * fills them from the sales card-group manager. The constructor stores the group and fuel ids and
 * then runs UpdateHelper.InitCardFuelPrice, which looks the group up and copies its entry for this
 * fuel kind. Update repeats the same copy when an all-fuel-data event arrives. The value fields
 * are readonly and are never replaced, so each interface property keeps returning the same
 * instance across refreshes. After every completed copy, a static HandlerCalled event reports the
 * update kind.
 */
using System;
using Catel;

using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Diagnostics;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using LibCommonCs.Observable;
using LibCoreCli;
using DataEventKind = Selsavio.SalesManagerAgent.UpdateDeviceList;


namespace ObraLixImpl.Models.Pos.LocalProcessing.CardGroups.impl
{
   internal class CardFuelPrice : ObservableObject, ICardFuelPrice
   {
      /// <summary>
      /// Only the manager and the log are checked for null; neither id is validated here.
      /// </summary>
      public CardFuelPrice(Id<CLocalCardsGroup> Id, Id<CFuelKind> FuelKindId, IGkSalesCardsGroupManager GkSalesCardsGroupManager, ILog Log)
      {
         Argument.IsNotNull("GkSalesCardsGroupManager", GkSalesCardsGroupManager);
         Argument.IsNotNull("Log", Log);

         m_GkSalesCardsGroupManager = GkSalesCardsGroupManager;
         m_Log                      = Log;
         this.FuelKindId            = FuelKindId;

         // The group id must be stored before the helper call below, because InitCardFuelPrice
         // reads GroupId.Value to find the group.
         m_GroupId.Value = Id;

         // If the group does not exist yet, this returns without logging and the values keep their
         // initial state until a later Update fills them.
         UpdateHelper.InitCardFuelPrice(this);
      }

      /// <summary>
      /// Looks the group up again on every call rather than caching it, so a group that was removed
      /// since construction is noticed: a warning is logged and no value changes.
      /// </summary>
      public void Update(ItemsListChangedData UpdateData)
      {
         Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());

         var group = m_GkSalesCardsGroupManager.GetCardsGroupById(GroupId.Value);
         if(null == group)
         {
            Logs.Warning(m_Log, "UpdateImpl for non existing CardsGroup {0}", GroupId.Value);
            return ;
         }

         // Only the all-fuel-data kind refreshes the values; any other kind is logged as a warning
         // and ignored.
         switch(UpdateData.DeviceListKind)
         {
            case DataEventKind.gcSalesLocalProcessingCardGroupFuelAllData:
               UpdateHelper.Handle_gcSalesLocalProcessingCardGroupFuelAllData(this, group);
               break;
            default:
               Logs.Warning(m_Log, "Unhandled CardFuelPrice update kind: {0}", UpdateData.DeviceListKind);
               break;
         }
      }

      /// <summary>
      /// Updates own fuel price data. This values was updated before.
      /// (Use only internally)
      /// </summary>
      internal static class UpdateHelper
      {
         /// <summary>
         /// Unlike Update, a missing group here is skipped silently, with no warning.
         /// </summary>
         public static void InitCardFuelPrice(CardFuelPrice CardFuelPriceToUpdate)
         {
            Argument.IsNotNull("CardFuelPriceToUpdate", CardFuelPriceToUpdate);

            var group = CardFuelPriceToUpdate.m_GkSalesCardsGroupManager.GetCardsGroupById(CardFuelPriceToUpdate.GroupId.Value);
            if(null == group)
            {
               return ;
            }

            Handle_gcSalesLocalProcessingCardGroupFuelAllData(CardFuelPriceToUpdate, group);
         }

         /// <summary>
         /// Shared by construction and Update. A null instance or group returns quietly, but a
         /// group that lacks an entry for FuelKindId triggers TraceEx.Fail and leaves every value
         /// as it was.
         /// </summary>
         public static void Handle_gcSalesLocalProcessingCardGroupFuelAllData(CardFuelPrice CardFuelPriceToUpdate, IGkCardsGroup GkGroup)
         {
            if(null == CardFuelPriceToUpdate || null == GkGroup)
            {
               return ;
            }

            var group_fuel = GkGroup.GetFuelGroupById(CardFuelPriceToUpdate.FuelKindId);
            if(null == group_fuel)
            {
               TraceEx.Fail("FuelGroupById() - null. Id: {0}", CardFuelPriceToUpdate.FuelKindId);
               return ;
            }

            // Each field is handed to the group fuel entry's matching getter. These are the same
            // instances the public properties return.
            group_fuel.GetSalePrice(CardFuelPriceToUpdate.m_OwnFuelPrice);
            group_fuel.GetDiscountAbs(CardFuelPriceToUpdate.m_FuelDiscount);
            group_fuel.GetDiscountPercent(CardFuelPriceToUpdate.m_FuelDiscountPercent);
            group_fuel.GetChargeAbs(CardFuelPriceToUpdate.m_FuelSurcharge);
            group_fuel.GetChargePercent(CardFuelPriceToUpdate.m_FuelSurchargePercent);
            group_fuel.IsBasePrice(CardFuelPriceToUpdate.m_IsBasePrice);
            group_fuel.IsOwnPrice(CardFuelPriceToUpdate.m_IsOwnPrice);
            group_fuel.IsDiscountPercent(CardFuelPriceToUpdate.m_IsDiscountPercent);
            group_fuel.IsDiscount(CardFuelPriceToUpdate.m_IsDiscount);
            group_fuel.IsSurchargePercent(CardFuelPriceToUpdate.m_IsSurchargePercent);
            group_fuel.IsSurcharge(CardFuelPriceToUpdate.m_IsSurcharge);
            group_fuel.IsRestricted(CardFuelPriceToUpdate.m_IsRestricted);

            // Raised only after all twelve getters have run, and never on any early return above.
            OnHandlerCalled(new UpdateKindEventArgs(DataEventKind.gcSalesLocalProcessingCardGroupFuelAllData));
         }

         private static void OnHandlerCalled(UpdateKindEventArgs E)
         {
            // The delegate is copied to a local first, so a subscriber that detaches between the
            // null check and the call cannot cause a null invocation.
            var handler = HandlerCalled;
            if(null != handler)
            {
               // The sender is null because the helper is static, so listeners cannot tell which
               // CardFuelPrice was refreshed.
               handler(null, E);
            }
         }

         /// <summary>
         /// Carries only the update kind as an int; the constructor's argument is stored unchanged.
         /// </summary>
         public class UpdateKindEventArgs : EventArgs
         {
            public UpdateKindEventArgs(int UpdateKind)
            {
               this.UpdateKind = UpdateKind;
            }

            public int UpdateKind
            {
               get;
               private set;
            }
         }

         /// <summary>
         /// Static, so a single subscription receives the events from every CardFuelPrice instance.
         /// </summary>
         internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;
      }

      #region Implementation of ICardFuelPrice

      /// <summary>
      /// Assigned only in the constructor; this is the key used to select the group's fuel entry.
      /// </summary>
      public Id<CFuelKind> FuelKindId
      {
         get;
         private set;
      }

      /// <summary>
      /// Returns the editable value as its read-only interface; the value is set once, in the
      /// constructor.
      /// </summary>
      public IValue<Id<CLocalCardsGroup>> GroupId
      {
         get { return m_GroupId; }
      }

      public IPrice OwnFuelPrice
      {
         get { return m_OwnFuelPrice; }
      }

      public IPrice FuelDiscount
      {
         get { return m_FuelDiscount; }
      }

      public IDiscount FuelDiscountPercent
      {
         get { return m_FuelDiscountPercent; }
      }

      public IPrice FuelSurcharge
      {
         get { return m_FuelSurcharge; }
      }

      public IDiscount FuelSurchargePercent
      {
         get { return m_FuelSurchargePercent; }
      }

      public IValue<bool?> IsBasePrice
      {
         get { return m_IsBasePrice; }
      }

      public IValue<bool?> IsOwnPrice
      {
         get { return m_IsOwnPrice; }
      }

      public IValue<bool?> IsDiscountPercent
      {
         get { return m_IsDiscountPercent; }
      }

      public IValue<bool?> IsDiscount
      {
         get { return m_IsDiscount; }
      }

      public IValue<bool?> IsSurchargePercent
      {
         get { return m_IsSurchargePercent; }
      }

      public IValue<bool?> IsSurcharge
      {
         get { return m_IsSurcharge; }
      }

      public IValue<bool?> IsRestricted
      {
         get { return m_IsRestricted; }
      }

      #endregion

      #region Data members

      private readonly IGkSalesCardsGroupManager      m_GkSalesCardsGroupManager;
      private readonly ILog                           m_Log;
      /// <summary>
      /// Its Value is what both Update and InitCardFuelPrice pass to GetCardsGroupById.
      /// </summary>
      private readonly DispatcherEditableValue<Id<CLocalCardsGroup>>  m_GroupId                   = new DispatcherEditableValue<Id<CLocalCardsGroup>>();
      /// <summary>
      /// Created once with the object; later refreshes pass this same instance to the getters
      /// rather than assigning a new one.
      /// </summary>
      private readonly Price                          m_OwnFuelPrice                   = new Price();
      private readonly Price                          m_FuelDiscount                   = new Price();
      private readonly Discount                       m_FuelDiscountPercent            = new Discount();
      private readonly Price                          m_FuelSurcharge                  = new Price();
      private readonly Discount                       m_FuelSurchargePercent           = new Discount();
      /// <summary>
      /// The seven flags below are each passed to the Is getter of the same name in the handler.
      /// </summary>
      private readonly ValidatableValue<bool?>        m_IsBasePrice                    = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?>        m_IsOwnPrice                     = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?>        m_IsDiscountPercent              = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?>        m_IsDiscount                     = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?>        m_IsSurchargePercent             = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?>        m_IsSurcharge                    = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?>        m_IsRestricted                   = new ValidatableValue<bool?>();

      #endregion
   }
}

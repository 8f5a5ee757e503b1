/*
 * Stands in for a pay mode when there is no real one, as a single shared instance created by the
 * static constructor. Every property returns one of a few value fields that this class does not
 * declare, so they come from the NullPosModelBase base. Several properties share the same field,
 * so they always read alike. Nothing here sets or changes state.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.FuelPrice;
using VelveTo.SalesManager;
using CoreCli;

namespace ObraLix.Models.Pos.PayMode
{
   [ExcludeFromCodeCoverage]
   public class NullPayMode : NullPosModelBase<CPayMode>,IPayMode
   {
      /// <summary>
      /// The private setter means the static constructor is the only place that assigns this.
      /// </summary>
      public static NullPayMode Instance { get; private set; }

      /// <summary>
      /// The static constructor runs before the class is first used, so reading Instance never sees
      /// null.
      /// </summary>
      static NullPayMode()
      {
         Instance = new NullPayMode();
      }

      public IValue<Num<CPayMode>> Num
      {
         get { return m_ValuePayModeNum; }
      }
      /// <summary>
      /// Each read returns the same collection object, so a change made through one caller is seen
      /// by every other caller.
      /// </summary>
      public System.Collections.ObjectModel.ObservableCollection<ICurrentFuelPrice> CurrentPrices
      {
         get { return m_ListCurrentFuelPrice; }
      }
      public IValue<string> Name
      {
         get { return m_ValueStringEmpty; }
      }
      public IValue<bool?> IsVisible
      {
         // IsVisible, IsFreeChoice, IsFailured, the fuel-price flags and the pay-allowed flags all
         // return this same nullable field.
         get { return m_ValueNullableBoolFalse; }
      }
      public IValue<bool?> IsFreeChoice
      {
         get { return m_ValueNullableBoolFalse; }
      }
      public IValue<bool?> IsFailured
      {
         get { return m_ValueNullableBoolFalse; }
      }
      public IValue<Result?> FailureReason
      {
         get { return m_ValueNullableResult; }
      }
      /// <summary>
      /// This is the only virtual member, so a subclass can change this one flag and leave the rest
      /// fixed.
      /// </summary>
      virtual public IValue<bool?> IsOwnFuelPricesCash
      {
         get { return m_ValueNullableBoolFalse; }
      }
      public IValue<bool?> IsOwnFuelPricesNonCash
      {
         get { return m_ValueNullableBoolFalse; }
      }
      public IValue<bool?> IsPayCashAllowed
      {
         get { return m_ValueNullableBoolFalse; }
      }
      public IValue<bool?> IsPayNonCashAllowed
      {
         get { return m_ValueNullableBoolFalse; }
      }
      /// <summary>
      /// The plugin-kind flags all share a non-nullable bool field instead of the nullable one
      /// above.
      /// </summary>
      public IValue<bool> IsPayModePluginKindSimple
      {
         get { return m_ValueBoolFalse; }
      }
      public IValue<bool> IsPayModePluginKindSolroZoCards
      {
         get { return m_ValueBoolFalse; }
      }
      public IValue<bool> IsPayModePluginKindLocalCards
      {
         get { return m_ValueBoolFalse; }
      }
      public IValue<bool> IsPayModePluginKindBankCardProcessing
      {
         get { return m_ValueBoolFalse; }
      }
      public IValue<bool> IsPayModePluginKindFuelBusinessSberbank
      {
         get { return m_ValueBoolFalse; }
      }
      public IValue<bool?> IsQualifiedForFreeCheque
      {
         get { return m_ValueNullableBoolFalse; }
      }
   }
}

/*
 * Declares a fuel entry's kind, permission flag, price, pay, storno and cheque kinds, and its
 * volume and sum limits, each behind a private setter. The empty constructor assigns none of them,
 * so every property reads null; instances serve as items of the FuelInfo collection in
 * DesignActivePayModeDetailsViewModel.
 */
using CoreCs.Values.common.Value;
using System.Diagnostics.CodeAnalysis;
using CoreCs.Units.common.v2.concrete;
using VelveTo.Common.Enums;

namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  class DesignFuelInfoViewModel
  {
    public DesignFuelInfoViewModel()
    {
    }
    public GasKitUI.ViewModels.Pos.FuelPrices.DesignFuelKindViewModel FuelKind
    {
      get;
      private set;
    }
    public IValue<bool?> Allowed
    {
      get;
      private set;
    }
    public IPrice Price
    {
      get;
      private set;
    }
    public IValue<TPayKind?> PayKind
    {
      get;
      private set;
    }
    public IValue<TStornoKind?> StornoKind
    {
      get;
      private set;
    }
    public IValue<TChequeKind?> ChequeKind
    {
      get;
      private set;
    }
    public IVolume VolumeLimit
    {
      get;
      private set;
    }
    public ISum SumLimit
    {
      get;
      private set;
    }
  }
}

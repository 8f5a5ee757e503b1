/*
 * Describes one fuel pump in the configurator. Scalar settings and live test readings reach the
 * caller through updatable holders. Nozzles are reached either by count and index or by nozzle
 * number. Per-protocol settings come from dedicated getters, each returning a separate parameter
 * interface. The pump also inherits the item flags and the check-state members, so one object
 * serves both editing and testing.
 */
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelManager;
using LibCoreCli;

namespace VelveTo.Configurator {
  /// <summary>
  /// Combines the item's added, deleted and changed state with the check state.
  /// </summary>
  public interface IGkFuelPump : IGkConfiguratorItem, IGkCheckable {
    Id<CPump> GetId();
    void GetNum(IUpdatableValue<Num<CPump>> Value); // Num
    void GetPumpProtocol(IUpdatableValue<TPumpProtocols?> Value);
    void GetChannelId(IUpdatableValue<Id<CPumpChannel>> Value); // PhysId
    void GetAddress(IUpdatableValue<uint?> Value); // Address
    void GetFullTankMoneyLimit(IUpdatableValue<double?> Value); // OnePaymentLimMoney
    void GetFullTankVolumeLimit(IUpdatableValue<double?> Value); // OnePaymentLimVolume
    void GetIsAutoStartByNozzleUp(IUpdatableValue<bool?> Value); // (Param.AutoUp & 0x01)
    void GetAutoStartByNozzleUpDelay(IUpdatableValue<uint?> Value); // AutoStartDelay
    void GetPriceScale(IUpdatableValue<double?> Value); // PriceScale
    void GetCurVolumeScale(IUpdatableValue<double?> Value); // CurVolumeScale
    void GetCurSumScale(IUpdatableValue<double?> Value); // CurSumScale
    void GetFinalVolumeScale(IUpdatableValue<double?> Value); // TotalVolumeScale
    void GetFinalSumScale(IUpdatableValue<double?> Value); // TotalSumScale
    void GetPrecisionLiters(IUpdatableValue<uint?> Value); // PrecisionLiters
    void GetPrecisionImpulses(IUpdatableValue<uint?> Value); // PrecisionImp
    void GetIsLocked(IUpdatableValue<bool?> Value); // IsPumpReject
    void GetCanStartTest(IUpdatableValue<bool?> Value); // Param.IsAlive && Param.PumpKind != (int)TPumpProtocols.kPa128
    /// <summary>
    /// Candidate channel Ids come back as a list; GetChannelId reports the current one through a
    /// holder.
    /// </summary>
    IList<Id<CPumpChannel>> GetAppropriatePumpChannelIds();
    IList<Result> GetErrors(); // сообщения из поля PumpTrakt.Last_Result класса CPump
    /// <summary>
    /// Nozzle count, paired with the index overload of GetNozzle for walking all the nozzles.
    /// </summary>
    int GetNozzlesCount();
    /// <summary>
    /// Looks up by nozzle number, whereas the next overload takes a position index; both return the
    /// same nozzle interface.
    /// </summary>
    IGkFuelNozzle GetNozzle(Num<CNozzle> NozzleNum);
    IGkFuelNozzle GetNozzle(uint Index);
    /// <summary>
    /// The only check-test getter that returns a Result as well as filling the holder.
    /// </summary>
    Result GetCurrentCheckTestPumpCurrentPostState(IUpdatableValue<PumpStates?> Value);
    /// <summary>
    /// The remaining check-test readings (nozzle-up flag, nozzle number, current and total volume)
    /// each come through a holder without a Result.
    /// </summary>
    void GetCurrentCheckTestPumpIsNozzleUp(IUpdatableValue<bool?> Value);
    void GetCurrentCheckTestPumpNozzleNum(IUpdatableValue<Num<CNozzle>> Value);
    void GetCurrentCheckTestPumpCurrentVolume(IUpdatableValue<double?> Value);
    void GetCurrentCheckTestPumpTotalVolume(IUpdatableValue<double?> Value);

    /// <summary>
    /// From here on, each getter returns one protocol's parameter interface directly; the values
    /// inside it are then read through holders.
    /// </summary>
    IGkDemoParams GetDemoParams();
    IGkAscommParams GetAscommParams();
    IGkGascommParams GetGascommParams();
    IGkAdastParams GetAdastParams();
    IGkAzt20Params GetAzt20Params();
    IGkAzt2NParams GetAzt2NParams();
    IGkBlueSkyParams GetBlueSkyParams();
    IGkBlueSkyMPParams GetBlueSkyMPParams();
    IGkEC2000Params GetEC2000Params();
    IGkEuroPumpParams GetEuroPumpParams();
    IGkZendatorParams GetZendatorParams();
    IGkIskraParams GetIskraParams();
    IGkLanfengParams GetLanfengParams();
    IGkLivnyParams GetLivnyParams();
    IGkPetroleumParams GetPetroleumParams();
    IGkSankiParams GetSankiParams();
    IGkSankiAztParams GetSankiAztParams();
    IGkPumpControlGC22Params GetPumpControlGC22Params();
    IGkBriririxParams GetBriririxParams();
    IGkTA_KZNParams GetTA_KZNParams();
    IGkTimParams GetTimParams();
    IGkTokheimParams GetTokheimParams();
    IGkUZSGParams GetUZSGParams();
    IGkWayneParams GetWayneParams();
    IGkS4DartParams GetS4DartParams();
    IGkWayneFusionParams GetWayneFusionParams();
    IGkShelfParams GetShelfParams();
    IGkCenstarParams GetCenstarParams();
    IGkDomsParams GetDomsParams();
    IGkFornovoParams GetFornovoParams();
    IGkTatsunoPDEParams GetTatsunoPDEParams();
    IGkTatsunoStandardParams GetTatsunoStandardParams();
    IGkUNSGParams GetUNSGParams();
    IGkKwangShinParams GetKwangShinParams();
    IGkKoreaEneParams GetKoreaEneParams();
    IGkJinxingComParams GetJinxingComParams();
  }
}

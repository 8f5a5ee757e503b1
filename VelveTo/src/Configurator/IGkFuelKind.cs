/*
 * Models a fuel grade in the configurator. IGkFuelKind reads its number, configuration, display
 * color, names, several code strings, duty flag and tax system through updatable holders.
 * IGkFuelKindConfigurator writes each of these by Id and returns a Result for every call.
 */
using System.Collections.Generic;
using System.Windows.Media;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkFuelKind : IGkConfiguratorItem {
    /// <summary>
    /// Returned directly; this is the key that every setter in IGkFuelKindConfigurator takes.
    /// </summary>
    Id<CFuelKind> GetId();
    void GetNum(IUpdatableValue<Num<CFuelKind>> Value);
    void GetFuelCfg(IUpdatableValue<TFuelKindFuelCfg?> Value);
    /// <summary>
    /// Uses the WPF media Color type, made nullable so the holder can stay empty.
    /// </summary>
    void GetColor(IUpdatableValue<Color?> Value);
    void GetFullName(IUpdatableValue<string> Value);
    void GetShortName(IUpdatableValue<string> Value);
    void GetChequeName(IUpdatableValue<string> Value);
    void GetIkpuCode(IUpdatableValue<string> Value);
    void GetPackCode(IUpdatableValue<string> Value);
    void GetOwnerCode(IUpdatableValue<string> Value);
    void GetInnCode(IUpdatableValue<string> Value);
    void GetKazakhGtin(IUpdatableValue<string> Value);
    void GetKazakhNtin(IUpdatableValue<string> Value);
    void GetIsDuty(IUpdatableValue<bool?> Value);
    void GetTaxSystem(IUpdatableValue<TTaxSystem?> Value);
    IList<TTaxSystem> GetAppropriateTaxSystems();
    IList<Result> GetErrors();
  }

  public interface IGkFuelKindConfigurator : IGkConfigurator<CFuelKind> {
    /// <summary>
    /// Reports errors for the whole fuel-kind section as strings. The call's status goes into the
    /// out Result, not the return value.
    /// </summary>
    List<string> GetFuelKindSectionErrors(out Result Res);

    Result SetNum(Id<CFuelKind> Id, Num<CFuelKind> Num);
    Result SetColor(Id<CFuelKind> Id, Color Color);
    Result SetFullName(Id<CFuelKind> Id, string Value);
    Result SetShortName(Id<CFuelKind> Id, string Value);
    Result SetChequeName(Id<CFuelKind> Id, string Value);
    Result SetIkpuCode(Id<CFuelKind> Id, string Value);
    Result SetPackCode(Id<CFuelKind> Id, string Value);
    Result SetOwnerCode(Id<CFuelKind> Id, string Value);
    Result SetInnCode(Id<CFuelKind> Id, string Value);
    Result SetKazakhGtin(Id<CFuelKind> Id, string Value);
    Result SetKazakhNtin(Id<CFuelKind> Id, string Value);
    Result SetFuelCfg(Id<CFuelKind> Id, TFuelKindFuelCfg Value);
    Result SetIsDuty(Id<CFuelKind> Id, bool Value);
    Result SetTaxSystem(Id<CFuelKind> Id, TTaxSystem Value);
  }
}

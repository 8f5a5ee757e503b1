/*
 * Declares a factory that wraps one measurable value in the editor interface for its kind, across
 * eleven kinds from IUnknown to ITemperature. Each kind has a Create overload and a
 * CreateSkippable overload with the same parameter list. That list is the value, a setter that
 * takes MeasureData of that same kind and returns a Result, a string tag, an opt-in fallback flag,
 * and an optional callback taking two nullable doubles and a Result. Overloads differ only in the
 * static type of Value. The compiler therefore picks the method, and with it the returned editor
 * type, from that type at the call site.
 */
namespace CoreCs.Units.common.v2.Editor;

using System;

using LibCommonCs.Units.common.v2.Editor.concrete;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Units.common.v2.concrete;

using CoreCli;

/// <summary>
/// Optional parameters declared here are bound at compile time through this interface. A caller
/// typed against it gets WithFallBackSupport false and OnExecuted null, whatever defaults an
/// implementation declares. An argument whose static type implements two of these value interfaces,
/// neither deriving from the other, matches two overloads equally and needs a cast to compile.
/// </summary>
public interface IMeasurableEditorFactory {

  /// <summary>
  /// Chosen when Value is statically IUnknown and returns IUnknownEditor; like every overload, its
  /// setter takes MeasureData of its own kind rather than the bare value type.
  /// </summary>
  IUnknownEditor                   Create(
    IUnknown                                            Value                     ,
    Func<MeasureData<IUnknown>                        , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Volume overload; Tag has no default and must be supplied on each call, while the last two
  /// parameters may be left out.
  /// </summary>
  IVolumeEditor                    Create(
    IVolume                                             Value                     ,
    Func<MeasureData<IVolume>                         , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Sum overload returning ISumEditor; a caller opts into fallback support by passing true, since
  /// the flag defaults to false.
  /// </summary>
  ISumEditor                       Create(
    ISum                                                Value                     ,
    Func<MeasureData<ISum>                            , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Price overload; OnExecuted is a nullable Action defaulting to null, so leaving it out and
  /// passing null are the same at the call site.
  /// </summary>
  IPriceEditor                     Create(
    IPrice                                              Value                     ,
    Func<MeasureData<IPrice>                          , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Quantity overload with the same shape as its neighbours; only the value, setter and editor
  /// types change to the quantity kind.
  /// </summary>
  IQuantityEditor                  Create(
    IQuantity                                           Value                     ,
    Func<MeasureData<IQuantity>                       , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?          , Result>? OnExecuted=null);

  /// <summary>
  /// Level overload returning ILevelEditor; the setter returns a Result rather than void, and the
  /// same Result type is the third argument of OnExecuted.
  /// </summary>
  ILevelEditor                     Create(
    ILevel                                              Value                     ,
    Func<MeasureData<ILevel>                          , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Mass overload; Value, the setter's MeasureData argument and the returned IMassEditor all name
  /// the same mass kind.
  /// </summary>
  IMassEditor                      Create(
    IMass                                               Value                     ,
    Func<MeasureData<IMass>                           , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Density overload returning IDensityUnitEditor, the one kind whose editor and value names end
  /// in Unit.
  /// </summary>
  IDensityUnitEditor               Create(
    IDensityUnit                                        Value                      ,
    Func<MeasureData<IDensityUnit>                    , Result>  ValueSetter     ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                   , Result>? OnExecuted=null);

  /// <summary>
  /// Counter overload; as with every kind, the nullable double pair in OnExecuted is the same
  /// regardless of the measurable type.
  /// </summary>
  ICounterEditor                   Create(
    ICounter                                            Value                     ,
    Func<MeasureData<ICounter>                        , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Discount overload returning IDiscountEditor, selected only when Value's static type is
  /// IDiscount.
  /// </summary>
  IDiscountEditor                  Create(
    IDiscount                                           Value                       ,
    Func<MeasureData<IDiscount>                       , Result> ValueSetter         ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                          , Result>? OnExecuted=null);

  /// <summary>
  /// Temperature overload, the last of the eleven Create kinds; its CreateSkippable twin below has
  /// the identical signature.
  /// </summary>
  ITemperatureEditor               Create(
    ITemperature                                        Value                     ,
    Func<MeasureData<ITemperature>                    , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  // skippables
  IUnknownEditor                   CreateSkippable(
    IUnknown                                            Value                     ,
    Func<MeasureData<IUnknown>                        , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Skippable twin of the volume Create; the parameter list and return type are identical, so
  /// switching a call between the two changes only the method name.
  /// </summary>
  IVolumeEditor                    CreateSkippable(
    IVolume                                             Value                     ,
    Func<MeasureData<IVolume>                         , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);


  /// <summary>
  /// Skippable sum overload; defaults for WithFallBackSupport and OnExecuted match those of the
  /// plain Create.
  /// </summary>
  ISumEditor                       CreateSkippable(
    ISum                                                Value                     ,
    Func<MeasureData<ISum>                            , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Skippable price overload returning IPriceEditor, with the same setter shape taking
  /// MeasureData&lt;IPrice&gt;.
  /// </summary>
  IPriceEditor                     CreateSkippable(
    IPrice                                              Value                     ,
    Func<MeasureData<IPrice>                          , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Skippable quantity overload; as with Create, the caller's static value type decides which of
  /// these is called.
  /// </summary>
  IQuantityEditor                  CreateSkippable(
    IQuantity                                           Value                     ,
    Func<MeasureData<IQuantity>                       , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?          , Result>? OnExecuted=null);

  /// <summary>
  /// Skippable level overload; Tag again has no default.
  /// </summary>
  ILevelEditor                     CreateSkippable(
    ILevel                                              Value                     ,
    Func<MeasureData<ILevel>                          , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Skippable mass overload returning IMassEditor.
  /// </summary>
  IMassEditor                      CreateSkippable(
    IMass                                               Value                     ,
    Func<MeasureData<IMass>                           , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Skippable density overload returning IDensityUnitEditor.
  /// </summary>
  IDensityUnitEditor               CreateSkippable(
    IDensityUnit                                        Value                      ,
    Func<MeasureData<IDensityUnit>                    , Result> ValueSetter        ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                          , Result>? OnExecuted=null);

  /// <summary>
  /// Skippable counter overload, mirroring the counter Create.
  /// </summary>
  ICounterEditor                   CreateSkippable(
    ICounter                                            Value                     ,
    Func<MeasureData<ICounter>                        , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                                    , Result>? OnExecuted=null);

  /// <summary>
  /// Skippable discount overload returning IDiscountEditor.
  /// </summary>
  IDiscountEditor                  CreateSkippable(
    IDiscount                                           Value                         ,
    Func<MeasureData<IDiscount>                       , Result> ValueSetter         ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                          , Result>? OnExecuted=null);

  /// <summary>
  /// Skippable temperature overload, closing the set of eleven skippable kinds.
  /// </summary>
  ITemperatureEditor               CreateSkippable(
    ITemperature                                        Value                     ,
    Func<MeasureData<ITemperature>                    , Result> ValueSetter       ,
    string                                              Tag                       ,
    bool                                                WithFallBackSupport = false,
    Action<double?                                    , double?                          , Result>? OnExecuted=null);

}

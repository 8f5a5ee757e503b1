/*
 * Wraps an inner measurable-editor factory so that every editor it builds also reports a status
 * message through a shared status service. Each Create and CreateSkippable overload passes the
 * value, setter, tag and fallback flag straight to the inner factory's overload for the same value
 * type, and replaces the caller's callback with its own. Whenever the inner editor invokes that
 * replacement callback, it builds message data from the result with the caller's getter and shows
 * it. Only after that does it forward the old value, new value and result to the caller's own
 * callback, if one was given. The two concrete subclasses differ only in the kind of inner factory
 * they accept and the marker interface they expose.
 */
#region

using System;
using Catel;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using ObraLix.Services.GkStatus;
using LibCommonCs.Units.common.v2.Editor.concrete;

#endregion

namespace ObraLix.ViewModels.Helpers.impl
{
  /// <summary>
  /// Holds its two collaborators for its whole lifetime and never replaces them, so every editor
  /// built by one instance shares the same inner factory and status service. The class is abstract
  /// but declares no abstract members; the subclasses below only fix the inner factory type. The
  /// attribute keeps it out of code coverage measurement.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public abstract class MeasurableEditorWithStatusFactory :
   IMeasurableEditorWithStatusFactory
  {
    /// <summary>
    /// Builds the actual editors. Each public overload here delegates to this factory's overload
    /// for the same value type, and the compiler picks that overload from the static type of Value.
    /// </summary>
    private readonly IMeasurableEditorFactory m_MeasurableEditorFactory;
    /// <summary>
    /// Receives one status message per callback invocation. It is shared by all editors from this
    /// instance, so their messages reach the same service in the order their callbacks run.
    /// </summary>
    private readonly IGasKitStatusService m_GasKitStatusService;

    /// <summary>
    /// Public, but because the class is abstract it only runs through the subclass constructors,
    /// which pass their more specific factory types up as IMeasurableEditorFactory.
    /// </summary>
    public MeasurableEditorWithStatusFactory(IMeasurableEditorFactory MeasurableEditorFactory,
                                             IGasKitStatusService GasKitStatusService)
    {
      // Catel's Argument.IsNotNull throws an ArgumentNullException naming the parameter. A missing
      // dependency therefore fails here, at construction, and not later inside an editor callback.
      Argument.IsNotNull("MeasurableEditorFactory", MeasurableEditorFactory);
      Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

      // These readonly fields are set only here, after both checks, so every lambda created later
      // can dereference them without a null test.
      m_MeasurableEditorFactory = MeasurableEditorFactory;
      m_GasKitStatusService = GasKitStatusService;
    }

    #region Implementation of IMeasurableEditorWithStatusFactory

    /// <summary>
    /// Shared tail of every overload's wrapped callback. MessageDataGetter is invoked without a
    /// null check, so each caller must supply one; OnExecuted is optional. Old and New are nullable
    /// doubles passed through untouched, so an unset value reaches OnExecuted as null. Example: a
    /// callback fired with Old 5.0, New 7.5 and result r shows MessageDataGetter(r), then calls
    /// OnExecuted(5.0, 7.5, r).
    /// </summary>
    private void OnValueSetterExecuted(Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                       double? Old,
                                       double? New,
                                       CoreCli.Result Result,
                                       Action<double?, double?, CoreCli.Result> OnExecuted)
    {
      // The status is shown before the caller's callback runs. If the getter or ShowStatus throws,
      // OnExecuted is skipped and the exception propagates to whatever invoked the callback.
      m_GasKitStatusService.ShowStatus(MessageDataGetter(Result));
      // A null OnExecuted is the default in every overload, and it simply ends the chain once the
      // status has been shown.
      if (OnExecuted != null) OnExecuted(Old, New, Result);
    }

    /// <summary>
    /// Builds a volume editor through the inner factory, forwarding Value, ValueSetter, Tag and
    /// WithFallbackSupport unchanged. Only the callback differs. The lambda captures this call's
    /// MessageDataGetter and OnExecuted, so each editor keeps its own getter and caller callback
    /// while all editors share the status service.
    /// </summary>
    public IVolumeEditor Create(IVolume Value,
                                Func<MeasureData<IVolume>, CoreCli.Result> ValueSetter,
                                Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                string Tag,
                                bool WithFallbackSupport = false,
                                Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      // The editor returned here is the inner factory's result, passed back directly. Apart from
      // the callback, its behaviour for a given Value and ValueSetter is whatever the inner volume
      // overload provides.
      return m_MeasurableEditorFactory.Create(Value,
                                              ValueSetter,
                                              Tag,
                                              WithFallbackSupport,
                                              (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                          Old,
                                                                                          New,
                                                                                          Result,
                                                                                          OnExecuted));
    }

    /// <summary>
    /// Sum variant of the same pattern. ValueSetter goes to the inner factory as is, and this class
    /// never calls it. The Result that reaches MessageDataGetter is whatever the inner editor hands
    /// to the callback, neither inspected nor altered here.
    /// </summary>
    public ISumEditor Create(ISum Value,
                             Func<MeasureData<ISum>, CoreCli.Result> ValueSetter,
                             Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                             string Tag,
                             bool WithFallbackSupport = false,
                             Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      // Each overload builds its own lambda, although all of them route to the single
      // OnValueSetterExecuted. Changing how status is reported therefore means editing that one
      // method, not twenty-two lambdas.
      return m_MeasurableEditorFactory.Create(Value,
                                              ValueSetter,
                                              Tag,
                                              WithFallbackSupport,
                                              (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                          Old,
                                                                                          New,
                                                                                          Result,
                                                                                          OnExecuted));
    }

    /// <summary>
    /// Price variant. The overload is chosen by the static type of Value, so a variable typed as
    /// IPrice selects this method whatever object it holds at run time.
    /// </summary>
    public IPriceEditor Create(IPrice Value,
                               Func<MeasureData<IPrice>, CoreCli.Result> ValueSetter,
                               Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                               string Tag,
                               bool WithFallbackSupport = false,
                               Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      return m_MeasurableEditorFactory.Create(Value,
                                              ValueSetter,
                                              Tag,
                                              WithFallbackSupport,
                                              (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                          Old,
                                                                                          New,
                                                                                          Result,
                                                                                          OnExecuted));
    }

    /// <summary>
    /// Unlike every other Create overload, WithFallbackSupport has no default here, so callers must
    /// pass it explicitly. The CreateSkippable quantity overload does default it to false.
    /// Otherwise this forwards to the inner quantity overload with the wrapped callback.
    /// </summary>
    public IQuantityEditor Create(IQuantity Value,
                                  Func<MeasureData<IQuantity>, CoreCli.Result> ValueSetter,
                                  Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                  string Tag,
                                  bool WithFallbackSupport,
                                  Action<double?, double?, CoreCli.Result>
                                    OnExecuted = null)
    {
      // This class never reads the fallback flag; true or false goes straight to the inner
      // factory, which alone decides what it means.
      return m_MeasurableEditorFactory.Create(Value,
                                              ValueSetter,
                                              Tag,
                                              WithFallbackSupport,
                                              (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                          Old,
                                                                                          New,
                                                                                          Result,
                                                                                          OnExecuted));
    }

    /// <summary>
    /// Level variant. Every call creates a new lambda, so two editors built from identical
    /// arguments still get separate callback instances; nothing is cached or reused between calls.
    /// </summary>
    public ILevelEditor Create(ILevel Value,
                               Func<MeasureData<ILevel>, CoreCli.Result> ValueSetter,
                               Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                               string Tag,
                               bool WithFallbackSupport = false,
                               Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      return m_MeasurableEditorFactory.Create(Value,
                                              ValueSetter,
                                              Tag,
                                              WithFallbackSupport,
                                              (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                          Old,
                                                                                          New,
                                                                                          Result,
                                                                                          OnExecuted));
    }

    /// <summary>
    /// Mass variant. Tag is handed to the inner factory untouched and is neither validated nor used
    /// here, so an empty or repeated tag behaves however the inner factory treats it.
    /// </summary>
    public IMassEditor Create(IMass Value,
                              Func<MeasureData<IMass>, CoreCli.Result> ValueSetter,
                              Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                              string Tag,
                              bool WithFallbackSupport = false,
                              Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      // The wrapped callback's parameter list matches OnExecuted's (double?, double?, Result)
      // exactly, which is what lets the lambda forward all three values without conversion.
      return m_MeasurableEditorFactory.Create(Value,
                                              ValueSetter,
                                              Tag,
                                              WithFallbackSupport,
                                              (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                          Old,
                                                                                          New,
                                                                                          Result,
                                                                                          OnExecuted));
    }

    /// <summary>
    /// Density variant. The status shown depends only on the Result and this call's
    /// MessageDataGetter. The Old and New values bypass the getter and reach only OnExecuted.
    /// </summary>
    public IDensityUnitEditor Create(IDensityUnit Value,
                                     Func<MeasureData<IDensityUnit>, CoreCli.Result> ValueSetter,
                                     Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                     string Tag,
                                     bool WithFallbackSupport = false,
                                     Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      return m_MeasurableEditorFactory.Create(Value,
                                              ValueSetter,
                                              Tag,
                                              WithFallbackSupport,
                                              (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                          Old,
                                                                                          New,
                                                                                          Result,
                                                                                          OnExecuted));
    }

    /// <summary>
    /// Temperature variant. The lambda keeps MessageDataGetter, OnExecuted and this factory
    /// instance reachable for as long as the inner editor holds on to the callback.
    /// </summary>
    public ITemperatureEditor Create(ITemperature Value,
                                     Func<MeasureData<ITemperature>, CoreCli.Result> ValueSetter,
                                     Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                     string Tag,
                                     bool WithFallbackSupport = false,
                                     Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      return m_MeasurableEditorFactory.Create(Value,
                                              ValueSetter,
                                              Tag,
                                              WithFallbackSupport,
                                              (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                          Old,
                                                                                          New,
                                                                                          Result,
                                                                                          OnExecuted));
    }

    /// <summary>
    /// Counter variant, built like the others. The callback still reports Old and New as nullable
    /// doubles, since OnExecuted has the same signature for every measurable type here.
    /// </summary>
    public ICounterEditor Create(ICounter Value,
                                 Func<MeasureData<ICounter>, CoreCli.Result> ValueSetter,
                                 Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                 string Tag,
                                 bool WithFallbackSupport = false,
                                 Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      // If the inner factory throws while building the editor, the exception propagates unchanged,
      // because none of these overloads catches anything.
      return m_MeasurableEditorFactory.Create(Value,
                                              ValueSetter,
                                              Tag,
                                              WithFallbackSupport,
                                              (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                          Old,
                                                                                          New,
                                                                                          Result,
                                                                                          OnExecuted));
    }

    /// <summary>
    /// Discount variant. The status service is reached only through the callback, so building the
    /// editor shows no status; a message appears only when the inner editor invokes the callback.
    /// </summary>
    public IDiscountEditor Create(IDiscount Value,
                                  Func<MeasureData<IDiscount>, CoreCli.Result> ValueSetter,
                                  Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                  string Tag,
                                  bool WithFallbackSupport = false,
                                  Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      return m_MeasurableEditorFactory.Create(Value,
                                              ValueSetter,
                                              Tag,
                                              WithFallbackSupport,
                                              (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                          Old,
                                                                                          New,
                                                                                          Result,
                                                                                          OnExecuted));
    }

    /// <summary>
    /// Editor for IUnknown values, the last of the eleven value types handled here. Each type has
    /// exactly one overload among the Create methods and one among the CreateSkippable methods.
    /// </summary>
    public IUnknownEditor Create(IUnknown Value,
                                 Func<MeasureData<IUnknown>, CoreCli.Result> ValueSetter,
                                 Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                 string Tag,
                                 bool WithFallbackSupport = false,
                                 Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      return m_MeasurableEditorFactory.Create(Value,
                                              ValueSetter,
                                              Tag,
                                              WithFallbackSupport,
                                              (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                          Old,
                                                                                          New,
                                                                                          Result,
                                                                                          OnExecuted));
    }

    /// <summary>
    /// Skippable counterpart of the volume Create overload. It takes identical arguments and wraps
    /// the callback identically, but calls the inner factory's CreateSkippable. Any difference
    /// between skippable and regular editors therefore comes from the inner factory, not from this
    /// class.
    /// </summary>
    public IVolumeEditor CreateSkippable(IVolume Value,
                                         Func<MeasureData<IVolume>, CoreCli.Result> ValueSetter,
                                         Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                         string Tag,
                                         bool WithFallbackSupport = false,
                                         Action<double?, double?, CoreCli.Result>
                                           OnExecuted = null)
    {
      return m_MeasurableEditorFactory.CreateSkippable(Value,
                                                       ValueSetter,
                                                       Tag,
                                                       WithFallbackSupport,
                                                       (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                                   Old,
                                                                                                   New,
                                                                                                   Result,
                                                                                                   OnExecuted));

    }

    /// <summary>
    /// Skippable sum variant. Status is reported exactly as for the regular sum editor, so the
    /// status service cannot tell which kind produced a message unless MessageDataGetter builds
    /// that into the data.
    /// </summary>
    public ISumEditor CreateSkippable(ISum Value,
                                      Func<MeasureData<ISum>, CoreCli.Result> ValueSetter,
                                      Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                      string Tag,
                                      bool WithFallbackSupport = false,
                                      Action<double?, double?, CoreCli.Result>
                                        OnExecuted = null)
    {
      // Only the inner method name differs from the matching Create overload; the argument order,
      // Value, ValueSetter, Tag, flag, callback, is the same throughout.
      return m_MeasurableEditorFactory.CreateSkippable(Value,
                                                       ValueSetter,
                                                       Tag,
                                                       WithFallbackSupport,
                                                       (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                                   Old,
                                                                                                   New,
                                                                                                   Result,
                                                                                                   OnExecuted));
    }

    /// <summary>
    /// Skippable price variant. WithFallbackSupport defaults to false and OnExecuted to null, so
    /// the shortest call supplies only Value, ValueSetter, MessageDataGetter and Tag.
    /// </summary>
    public IPriceEditor CreateSkippable(IPrice Value,
                                        Func<MeasureData<IPrice>, CoreCli.Result> ValueSetter,
                                        Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                        string Tag,
                                        bool WithFallbackSupport = false,
                                        Action<double?, double?, CoreCli.Result>
                                          OnExecuted = null)
    {
      return m_MeasurableEditorFactory.CreateSkippable(Value,
                                                       ValueSetter,
                                                       Tag,
                                                       WithFallbackSupport,
                                                       (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                                   Old,
                                                                                                   New,
                                                                                                   Result,
                                                                                                   OnExecuted));
    }

    /// <summary>
    /// Skippable quantity variant. Here WithFallbackSupport defaults to false, so a call may omit
    /// it; the regular quantity Create overload requires it.
    /// </summary>
    public IQuantityEditor CreateSkippable(IQuantity Value,
                                           Func<MeasureData<IQuantity>, CoreCli.Result> ValueSetter,
                                           Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                           string Tag,
                                           bool WithFallbackSupport = false,
                                           Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      return m_MeasurableEditorFactory.CreateSkippable(Value,
                                                       ValueSetter,
                                                       Tag,
                                                       WithFallbackSupport,
                                                       (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                                   Old,
                                                                                                   New,
                                                                                                   Result,
                                                                                                   OnExecuted));
    }

    /// <summary>
    /// Skippable level variant. The callback order is the same as in every overload: message built
    /// from Result, status shown, then OnExecuted with the old and new values.
    /// </summary>
    public ILevelEditor CreateSkippable(ILevel Value,
                                        Func<MeasureData<ILevel>, CoreCli.Result> ValueSetter,
                                        Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                        string Tag,
                                        bool WithFallbackSupport = false,
                                        Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      // The callback handed down is again a fresh closure over this call's arguments, so skippable
      // and regular editors for the same field stay independent.
      return m_MeasurableEditorFactory.CreateSkippable(Value,
                                                       ValueSetter,
                                                       Tag,
                                                       WithFallbackSupport,
                                                       (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                                   Old,
                                                                                                   New,
                                                                                                   Result,
                                                                                                   OnExecuted));
    }

    /// <summary>
    /// Skippable mass variant; it delegates to the inner factory's IMass CreateSkippable overload
    /// and wraps the callback as the regular mass overload does.
    /// </summary>
    public IMassEditor CreateSkippable(IMass Value,
                                       Func<MeasureData<IMass>, CoreCli.Result> ValueSetter,
                                       Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                       string Tag,
                                       bool WithFallbackSupport = false,
                                       Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      return m_MeasurableEditorFactory.CreateSkippable(Value,
                                                       ValueSetter,
                                                       Tag,
                                                       WithFallbackSupport,
                                                       (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                                   Old,
                                                                                                   New,
                                                                                                   Result,
                                                                                                   OnExecuted));
    }

    /// <summary>
    /// Skippable density variant. The return value is the inner factory's editor, typed as
    /// IDensityUnitEditor, with nothing wrapped around it.
    /// </summary>
    public IDensityUnitEditor CreateSkippable(IDensityUnit Value,
                                              Func<MeasureData<IDensityUnit>, CoreCli.Result> ValueSetter,
                                              Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                              string Tag,
                                              bool WithFallbackSupport = false,
                                              Action<double?, double?, CoreCli.Result>
                                                OnExecuted = null)
    {
      return m_MeasurableEditorFactory.CreateSkippable(Value,
                                                       ValueSetter,
                                                       Tag,
                                                       WithFallbackSupport,
                                                       (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                                   Old,
                                                                                                   New,
                                                                                                   Result,
                                                                                                   OnExecuted));
    }

    /// <summary>
    /// Skippable temperature variant. Each call captures its own MessageDataGetter, so two
    /// temperature fields can turn the same Result into different messages.
    /// </summary>
    public ITemperatureEditor CreateSkippable(ITemperature Value,
                                              Func<MeasureData<ITemperature>, CoreCli.Result> ValueSetter,
                                              Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                              string Tag,
                                              bool WithFallbackSupport = false,
                                              Action<double?, double?, CoreCli.Result>
                                                OnExecuted = null)
    {
      return m_MeasurableEditorFactory.CreateSkippable(Value,
                                                       ValueSetter,
                                                       Tag,
                                                       WithFallbackSupport,
                                                       (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                                   Old,
                                                                                                   New,
                                                                                                   Result,
                                                                                                   OnExecuted));
    }

    /// <summary>
    /// Skippable counter variant. ValueSetter reaches the inner factory unchanged, so whether the
    /// setter runs, when, and with what MeasureData is decided there.
    /// </summary>
    public ICounterEditor CreateSkippable(ICounter Value,
                                          Func<MeasureData<ICounter>, CoreCli.Result> ValueSetter,
                                          Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                          string Tag,
                                          bool WithFallbackSupport = false,
                                          Action<double?, double?, CoreCli.Result>
                                            OnExecuted = null)
    {
      return m_MeasurableEditorFactory.CreateSkippable(Value,
                                                       ValueSetter,
                                                       Tag,
                                                       WithFallbackSupport,
                                                       (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                                   Old,
                                                                                                   New,
                                                                                                   Result,
                                                                                                   OnExecuted));
    }

    /// <summary>
    /// Skippable discount variant; it forwards like the others, and OnExecuted, when given, runs
    /// only after the status has been shown.
    /// </summary>
    public IDiscountEditor CreateSkippable(IDiscount Value,
                                           Func<MeasureData<IDiscount>, CoreCli.Result> ValueSetter,
                                           Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                           string Tag,
                                           bool WithFallbackSupport = false,
                                           Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      // As everywhere here, a null OnExecuted is captured as null and is only tested when the
      // callback fires, not at creation.
      return m_MeasurableEditorFactory.CreateSkippable(Value,
                                                       ValueSetter,
                                                       Tag,
                                                       WithFallbackSupport,
                                                       (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                                   Old,
                                                                                                   New,
                                                                                                   Result,
                                                                                                   OnExecuted));
    }

    /// <summary>
    /// Skippable editor for IUnknown values, the last overload of the group. It mirrors the regular
    /// IUnknown overload except for the inner method it calls.
    /// </summary>
    public IUnknownEditor CreateSkippable(IUnknown Value,
                                          Func<MeasureData<IUnknown>, CoreCli.Result> ValueSetter,
                                          Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter,
                                          string Tag,
                                          bool WithFallbackSupport = false,
                                          Action<double?, double?, CoreCli.Result> OnExecuted = null)
    {
      return m_MeasurableEditorFactory.CreateSkippable(Value,
                                                       ValueSetter,
                                                       Tag,
                                                       WithFallbackSupport,
                                                       (Old, New, Result) => OnValueSetterExecuted(MessageDataGetter,
                                                                                                   Old,
                                                                                                   New,
                                                                                                   Result,
                                                                                                   OnExecuted));
    }

    #endregion
  }

  /// <summary>
  /// Concrete factory whose inner factory must be an IAsyncMeasurableEditorFactory. It adds no
  /// members. Its constructor parameter type and the IBackgroundMeasurableEditorWithStatusFactory
  /// interface are what set it apart from the dispatcher variant.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class BackgroundMeasurableEditorWithStatusFactory : MeasurableEditorWithStatusFactory,
                                                             IBackgroundMeasurableEditorWithStatusFactory
  {
    /// <summary>
    /// Passes the async factory to the base constructor, which needs it only as an
    /// IMeasurableEditorFactory. The base null checks cover both arguments.
    /// </summary>
    public BackgroundMeasurableEditorWithStatusFactory(IAsyncMeasurableEditorFactory MeasurableEditorFactory,
                                                       IGasKitStatusService GasKitStatusService)
     : base(MeasurableEditorFactory, GasKitStatusService) { }
  }

  /// <summary>
  /// Concrete factory built on an IBlockingMeasurableEditorFactory and exposed as
  /// IDispatcherMeasurableEditorWithStatusFactory. It inherits status reporting and callback order
  /// unchanged from the base class.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class DispatcherMeasurableEditorWithStatusFactory : MeasurableEditorWithStatusFactory,
                                                             IDispatcherMeasurableEditorWithStatusFactory
  {
    /// <summary>
    /// Passes the blocking factory up as the base's inner factory. A null for either argument
    /// throws from the base constructor's checks, and this constructor's body is empty.
    /// </summary>
    public DispatcherMeasurableEditorWithStatusFactory(IBlockingMeasurableEditorFactory MeasurableEditorFactory,
                                                       IGasKitStatusService GasKitStatusService)
     : base(MeasurableEditorFactory, GasKitStatusService) { }
  }
}

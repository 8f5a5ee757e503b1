/*
 * Builds a fixed sample of the shift open/close screen for design-time display: the constructor
 * fills the state flags, the open/close Result values, the open time and duration, a list of
 * operators and a list of problems with hand-picked values. Nothing is computed from live data, so
 * every value a view binds to comes from this constructor alone. The operator entries come from
 * DesignShiftOperatorViewModel and the problem entries from DummyProblem. Both lists are wrapped
 * in DummyItemsCollectionView so they bind like collection views.
 */
namespace GasKitUI.ViewModels.Pos.Shift {

  #region global using

  using Catel.MVVM;
  using CoreCli;
  using CoreCs.Collections;
  using CoreCs.Values.common.Value;
  using VelveTo.SalesManager.ProblemStatusManager;
  using GasKitUI.ViewModels.Helpers;
  using GasKitUI.ViewModels.Pos.Problem;
  using System.Collections.ObjectModel;
  using System.Diagnostics.CodeAnalysis;
  using System;

  #endregion

  /// <summary>
  /// View-Model страницы открытия/закрытия смены заправки в режиме дизайн
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignShiftScreenViewModel {
    #region public functions

    /// <summary>
    /// Конструктор
    /// </summary>
    public DesignShiftScreenViewModel() {
      // IsShiftOpened and IsShiftClosed are plain bools set separately, with nothing tying them
      // together. Keep them opposite, as here (closed), so the sample shows one coherent state.
      IsShiftOpened = false;
      IsShiftClosed = true;
      // Each "can" property holds a nullable Result cast from a ResCode constant rather than a
      // bool. The view gets a result code it can show or test, for opening and for closing alike.
      IsCanOpenShift = new DummyValue<Result?>((Result)ResCode.S_NenashError);
      IsCanCloseShift = new DummyValue<Result?>((Result)ResCode.S_PROHIBITED_PROBL);
      // DateTime.Now is read once, when the constructor runs. The shown open time is therefore the
      // moment the designer built this object, and it changes on every reload.
      ShiftOpenTime = new DummyValue<DateTime?>(DateTime.Now);
      // The four-argument TimeSpan constructor takes days, hours, minutes and seconds. This one is
      // 4 days, 11 h 45 min 56 s, set on its own and not derived from ShiftOpenTime.
      ShiftOpenDuration = new DummyValue<TimeSpan?>(new TimeSpan(4, 11, 45, 56));
      // Both operators use the constructor that takes a name. That constructor sets
      // IsOperatorInShift to true and leaves IsOperatorOpener unset.
      var operators = new ObservableCollection<DesignShiftOperatorViewModel>();
      operators.Add(new DesignShiftOperatorViewModel("Иванов Иван Иванович"));
      operators.Add(new DesignShiftOperatorViewModel("Петров Петр"));
      // The collection of two operators is passed to DummyItemsCollectionView, so ShiftOperators
      // is exposed through the same interface type as a real view's.
      ShiftOperators = new DummyItemsCollectionView<DesignShiftOperatorViewModel>(operators);
      

      // Five sample problems: three with IsProblemShift true and two false, one PLWarning and four
      // PLError, confirmed and unconfirmed mixed. The first starts at 10 days 6 h, the rest at 102
      // days 16 h. Each Params wraps a problem-params object built with Id 1 and a
      // StubGkProblemManager.
      ShiftProblems = new DummyItemsCollectionView<DummyProblem>(new DummyProblem[] {  
            new DummyProblem() { IsProblemShift = new DummyValue<bool>(true),
                                 ProblemKind = new DummyValue<TProblemKinds>(TProblemKinds.PKFuelPriceAbsent),
                                 ProblemLevel = new DummyValue<TProblemLevels>(TProblemLevels.PLWarning),
                                 StartTime = new DummyValue<TimeSpan?>(new TimeSpan(10, 6, 0, 0)),
                                 Params = new DummyValue<ObraLix.Models.Pos.Problem.IParams>(new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFuelPriceAbsentParams(new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc>(1u), new StubGkProblemManager())),
                                 IsConfirmed = new DummyValue<bool>(true)},
            new DummyProblem() { IsProblemShift = new DummyValue<bool>(true),
                                 ProblemKind = new DummyValue<TProblemKinds>(TProblemKinds.TLH_POINTS_SENSOR),
                                 ProblemLevel = new DummyValue<TProblemLevels>(TProblemLevels.PLError),
                                 StartTime = new DummyValue<TimeSpan?>(new TimeSpan(102, 16, 0, 0)),
                                 Params = new DummyValue<ObraLix.Models.Pos.Problem.IParams>(new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFuelTankIncomingParams(new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc>(1u), new StubGkProblemManager())),
                                 IsConfirmed = new DummyValue<bool>(false)},
            new DummyProblem() { IsProblemShift = new DummyValue<bool>(false),
                                 ProblemKind = new DummyValue<TProblemKinds>(TProblemKinds.TLH_POINTS_SENSOR_WATER),
                                 ProblemLevel = new DummyValue<TProblemLevels>(TProblemLevels.PLError),
                                 StartTime = new DummyValue<TimeSpan?>(new TimeSpan(102, 16, 0, 0)),
                                 Params = new DummyValue<ObraLix.Models.Pos.Problem.IParams>(new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFuelTankLowLevelParams(new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc>(1u), new StubGkProblemManager())),
                                 IsConfirmed = new DummyValue<bool>(true)},
            new DummyProblem() { IsProblemShift = new DummyValue<bool>(true),
                                 ProblemKind = new DummyValue<TProblemKinds>(TProblemKinds.PKUserNotInShift),
                                 ProblemLevel = new DummyValue<TProblemLevels>(TProblemLevels.PLError),
                                 StartTime = new DummyValue<TimeSpan?>(new TimeSpan(102, 16, 0, 0)),
                                 Params = new DummyValue<ObraLix.Models.Pos.Problem.IParams>(new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemUserNotInShiftParams(new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc>(1u), new StubGkProblemManager())),
                                 IsConfirmed = new DummyValue<bool>(true)},
            new DummyProblem() { IsProblemShift = new DummyValue<bool>(false),
                                 ProblemKind = new DummyValue<TProblemKinds>(TProblemKinds.PKUndefined),
                                 ProblemLevel = new DummyValue<TProblemLevels>(TProblemLevels.PLError),
                                 StartTime = new DummyValue<TimeSpan?>(new TimeSpan(102, 16, 0, 0)),
                                 Params = new DummyValue<ObraLix.Models.Pos.Problem.IParams>(new ObraLixImpl.Models.Pos.Problem.impl.Params.NullParams(new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc>(1u), new StubGkProblemManager())),
                                 IsConfirmed = new DummyValue<bool>(false)},
                  });
    }

    #endregion

    #region public properties

    /// <summary>
    /// Команда "Открыть смену"
    /// </summary>
    /// <remarks>
    /// Может быть Disabled
    /// </remarks>
    public Command OpenShift { get; set; }

    /// <summary>
    /// Команда "Закрыть смену"
    /// </summary>
    /// <remarks>
    /// Может быть Disabled
    /// </remarks>
    public Command CloseShift { get; set; }

    /// <summary>
    /// Информация о том, смена открыта или нет
    /// </summary>
    public bool IsShiftOpened { get; set; }

    /// <summary>
    /// Информация о том, смена закрыта или нет
    /// </summary>
    public bool IsShiftClosed { get; set; }

    /// <summary>
    /// Список работников на смене
    /// </summary>
    public IItemsCollectionView<DesignShiftOperatorViewModel> ShiftOperators { get; set; }

    /// <summary>
    /// Возможность открытия смены
    /// </summary>
    public IValue<Result?> IsCanOpenShift { get; set; }

    /// <summary>
    /// Возможность закрытия смены
    /// </summary>
    public IValue<Result?> IsCanCloseShift { get; set; }

    /// <summary>
    /// Список проблем
    /// </summary>
    public IItemsCollectionView<DummyProblem> ShiftProblems { get; set; }

    /// <summary>
    /// Дата открытия смены
    /// </summary>
    public DummyValue<DateTime?> ShiftOpenTime { get; set; }

    /// <summary>
    /// Длительность открытой смены
    /// </summary>
    public DummyValue<TimeSpan?> ShiftOpenDuration { get; set; }

    #endregion
  }
}

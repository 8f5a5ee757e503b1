/*
 * Builds a design-time list of five problem entries and defines StubGkProblemManager, which every
 * parameter object in the list is built with. The constructor fills an ObservableCollection of
 * DummyProblem records and only then publishes it through Problems. Each record carries a shift
 * flag, kind, level, start time, parameter object and confirmation flag. Every parameter object
 * gets a fresh StubGkProblemManager and the same Id of 1. The manager reports an empty state, so
 * nothing here depends on a running sales manager.
 */
namespace GasKitUI.ViewModels.Pos.Problem
{
    #region Using Directives

    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using VelveTo;
    using VelveTo.Common;
    using VelveTo.SalesManager;
    using VelveTo.SalesManager.ProblemStatusManager;
    using GasKitUI.ViewModels.Helpers;
    using ObraLix.Models.Pos.Problem;
    using ObraLixImpl.Models.Pos.Problem.impl.Params;

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignProblemsViewModel
    {
        public DesignProblemsViewModel()
        {
            // Filled completely and assigned to Problems only at the end of the constructor, so
            // the property never holds a half-built list.
            var list = new ObservableCollection<DummyProblem>();

            // First entry is a shift problem at level NORMAL with a start time of 10 days 6 hours,
            // confirmed.
            var dummy = new DummyProblem
                            {
                                IsProblemShift = new DummyValue<bool>(true),
                                ProblemKind =
                                    new DummyValue<TProblemKinds>(
                                        TProblemKinds.ConnectionFiscalRegs),
                                ProblemLevel = new DummyValue<TProblemLevels>(TProblemLevels.NORMAL),
                                StartTime =
                                    new DummyValue<TimeSpan?>(new TimeSpan(10, 6, 0, 0)),
                                Params =
                                    new DummyValue<IParams>(
                                       new ProblemFuelPriceAbsentParams(
                                           new Id<CMisc>(1), new StubGkProblemManager())),
                                IsConfirmed = new DummyValue<bool>(true)
                            };
            list.Add(dummy);

            // The local is reused, but each initializer creates a new object, so entries already
            // added to the list keep their values.
            dummy = new DummyProblem
                        {
                            IsProblemShift = new DummyValue<bool>(true),
                            ProblemKind =
                                new DummyValue<TProblemKinds>(
                                    TProblemKinds.PKFuelTankIncoming),
                            ProblemLevel = new DummyValue<TProblemLevels>(TProblemLevels.PLInfo),
                            StartTime =
                                new DummyValue<TimeSpan?>(new TimeSpan(102, 16, 0, 0)),
                            Params =
                                new DummyValue<IParams>(
                                    new ProblemFuelTankIncomingParams(
                                        new Id<CMisc>(1), new StubGkProblemManager())),
                            IsConfirmed = new DummyValue<bool>(false)
                        };
            list.Add(dummy);

            // Third entry is the first with IsProblemShift false, so the view gets both shift and
            // non-shift rows.
            dummy = new DummyProblem
                        {
                            IsProblemShift = new DummyValue<bool>(false),
                            ProblemKind =
                                new DummyValue<TProblemKinds>(
                                    TProblemKinds.PKActiveBasket),
                            ProblemLevel = new DummyValue<TProblemLevels>(TProblemLevels.PLInfo),
                            StartTime =
                                new DummyValue<TimeSpan?>(new TimeSpan(102, 16, 0, 0)),
                            Params =
                                new DummyValue<IParams>(
                                    new ProblemFuelTankLowLevelParams(
                                        new Id<CMisc>(1), new StubGkProblemManager())),
                            IsConfirmed = new DummyValue<bool>(true)
                        };
            list.Add(dummy);

            // Fourth entry is a confirmed shift problem with the same level and start time as the
            // two before it.
            dummy = new DummyProblem
                        {
                            IsProblemShift = new DummyValue<bool>(true),
                            ProblemKind =
                                new DummyValue<TProblemKinds>(
                                    TProblemKinds.PKFuelPumpError),
                            ProblemLevel = new DummyValue<TProblemLevels>(TProblemLevels.PLInfo),
                            StartTime =
                                new DummyValue<TimeSpan?>(new TimeSpan(102, 16, 0, 0)),
                            Params =
                                new DummyValue<IParams>(
                                    new ProblemUserNotInShiftParams(
                                        new Id<CMisc>(1), new StubGkProblemManager())),
                            IsConfirmed = new DummyValue<bool>(true)
                        };
            list.Add(dummy);

            // Fifth entry has the same kind, level, start time and NullParams as
            // DesignProblemViewModel, but with IsConfirmed false.
            dummy = new DummyProblem
            {
                IsProblemShift = new DummyValue<bool>(false),
                ProblemKind =
                    new DummyValue<TProblemKinds>(
                        TProblemKinds.PKFuelTanksDiff),
                ProblemLevel = new DummyValue<TProblemLevels>(TProblemLevels.PLInfo),
                StartTime =
                    new DummyValue<TimeSpan?>(new TimeSpan(102, 16, 0, 0)),
                Params =
                    new DummyValue<IParams>(
                        new NullParams(
                            new Id<CMisc>(1), new StubGkProblemManager())),
                IsConfirmed = new DummyValue<bool>(false)
            };
            list.Add(dummy);

            Problems = list;
        }

        /// <summary>
        /// Holds five items in insertion order. ObservableCollection raises change notifications if
        /// items are later added or removed.
        /// </summary>
        public ObservableCollection<DummyProblem> Problems { get; set; }
    }

    /// <summary>
    /// Holds the fields of one row. Unlike DesignProblemViewModel it has IsConfirmed instead of
    /// IsViewed and sets no defaults, so a property left out of an initializer stays null.
    /// </summary>
    internal class DummyProblem
    {
        public DummyValue<bool> IsProblemShift { get; set; }
        public DummyValue<TProblemKinds> ProblemKind { get; set; }
        public DummyValue<TProblemLevels> ProblemLevel { get; set; }
        public DummyValue<TimeSpan?> StartTime { get; set; }
        public DummyValue<IParams> Params { get; set; }
        public DummyValue<bool> IsConfirmed { get; set; }
    }

    /// <summary>
    /// Implements IGkSalesProblemManager with fixed empty answers, so parameter objects can be
    /// constructed without a real manager.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal sealed class StubGkProblemManager : IGkSalesProblemManager
    {
        public event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;
        public event EventHandler<ItemsChangedEventArgs> ItemsChanged;

        private void OnItemsListChanged(ItemsListChangedEventArgs E)
        {
            // Copying the delegate to a local before the null check means a handler removed by
            // another thread between the check and the call cannot cause a null invocation.
            var handler = ItemsListChanged;
            if (handler != null) handler(this, E);
        }

        private void OnItemsChanged(ItemsChangedEventArgs E)
        {
            // Uses the same local-copy pattern as OnItemsListChanged.
            var handler = ItemsChanged;
            if (handler != null) handler(this, E);
        }


        /// <summary>
        /// Update bracketing does nothing here because there is no state to batch.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        /// <summary>
        /// Reports zero problems, and GetProblem by index agrees with that by returning null for
        /// any index.
        /// </summary>
        public uint GetProblemsCount()
        {
            return 0;
        }

        /// <summary>
        /// No problem is found for any id.
        /// </summary>
        public IGkProblem GetProblem(Id<CMisc> ProblemId)
        {
            return null;
        }

        public IGkProblem GetProblem(uint Index)
        {
            return null;
        }

      

        /// <summary>
        /// Both flags return false, which matches the zero count.
        /// </summary>
        public bool GetIsAnyProblem()
        {
            return false;
        }

        public bool GetIsAnyShiftProblem()
        {
            return false;
        }

        
    }
}

/*
 * Provides fixed values for one problem entry, each wrapped in DummyValue, so a view has data to
 * show at design time without a live problem manager. ExcludeFromCodeCoverage keeps coverage tools
 * from counting this class.
 */
namespace GasKitUI.ViewModels.Pos.Problem
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using VelveTo.SalesManager.ProblemStatusManager;
    using GasKitUI.ViewModels.Helpers;
    using ObraLix.Models.Pos.Problem;
    using ObraLixImpl.Models.Pos.Problem.impl.Params;

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignProblemViewModel
    {
        public DesignProblemViewModel()
        {
            IsProblemShift = new DummyValue<bool>(false);
            ProblemKind = new DummyValue<TProblemKinds>(TProblemKinds.PKFuelTanksDiff);
            ProblemLevel = new DummyValue<TProblemLevels>(TProblemLevels.PLInfo);
            // TimeSpan(days, hours, minutes, seconds) gives 102 days and 16 hours.
            StartTime = new DummyValue<TimeSpan?>(new TimeSpan(102, 16, 0, 0));
            // NullParams is built with the StubGkProblemManager from DesignProblemsViewModel,
            // whose queries return zero, null or false, so no live sales data is needed.
            Params = new DummyValue<IParams>(
                                       new NullParams(
                                           new Id<CMisc>(1), new StubGkProblemManager()));
            IsViewed = new DummyValue<bool>(false);
        }

        public DummyValue<bool> IsProblemShift { get; set; }
        public DummyValue<TProblemKinds> ProblemKind { get; set; }
        public DummyValue<TProblemLevels> ProblemLevel { get; set; }
        public DummyValue<TimeSpan?> StartTime { get; set; }
        public DummyValue<IParams> Params { get; set; }
        public DummyValue<bool> IsViewed { get; set; }
    }
}

/*
 * Lists the problems known to the sales problem manager and exposes a filtered view that holds
 * only the kinds accepted by Filter. Items are created by id or by index through the problem
 * factory, with the sales manager passed along, and the item count comes from the manager. The
 * filtered view wraps the base Items collection, so it is built in the constructor after the base
 * class is initialized.
 */
using System;
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Services;
using CoreCli.Log;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.factories;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.Problem.impl
{
    public class ProblemManager : ManagerBase<IProblem, CMisc>, IProblemManager
    {
        #region Fields

        private readonly IGkSalesProblemManager m_GkSalesProblemManager;

        private readonly IProblemFactory m_ProblemFactory;
        private readonly FilteredCollection<IProblem> m_FilteredProblems;

        #endregion

        #region IProblemManager

        /// <summary>
        /// The FilteredCollection is exposed as an ObservableCollection, so callers see only the
        /// filtered items, not all of them.
        /// </summary>
        public ObservableCollection<IProblem> FilteredProblems
        {
            get { return m_FilteredProblems; }
        }

        #endregion

        public ProblemManager(IGkSalesProblemManager GkSalesProblemManager,
            IProblemFactory ProblemFactory,
            IDispatcherService DispatcherService,
            ILog Log) : base(GkSalesProblemManager, DispatcherService, Log)
        {
            // DispatcherService is the only argument null-checked here; it is also handed to the
            // base constructor.
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);

            m_GkSalesProblemManager = GkSalesProblemManager;
            m_ProblemFactory = ProblemFactory;
            m_FilteredProblems = new FilteredCollection<IProblem>(Items);
            m_FilteredProblems.Filter = Filter;
        }

        /// <summary>
        /// Accepts exactly the twelve problem kinds listed in the cases below; any other kind falls
        /// to default and is left out of FilteredProblems.
        /// </summary>
        private bool Filter(IProblem Problem)
        {
            // The kind is read on each call, so the result follows the problem's current kind
            // value.
            switch (Problem.ProblemKind.Value)
            {
                    //ПроблемныеПоложенияАРГ.ОвершотТДамуБолее1 = 1
                case TProblemKinds.PumpOvershotFromTankMore1:
                    //ПроблемныеПоложенияАРГ.НесовпТемпБолее20 = 3
                case TProblemKinds.TankTemperatureNonequalMore20:
                    //ПроблемныеПоложенияАРГ.НесовпТемпБолее10 = 4
                case TProblemKinds.TankTemperatureNonequalMore10:
                    //ПроблемныеПоложенияАРГ.ОстатокТоплива = 6
                case TProblemKinds.HighRemainingFuel:
                    //ПроблемныеПоложенияАРГ.ДлительностьТопливоВыдачи = 7
                case TProblemKinds.DurationFuelFlow:
                    //ПроблемныеПоложенияАРГ.НеВыполненныДокументы = 10
                case TProblemKinds.DocumentsAreNotImplemented:
                    // ПроблемныеПоложенияАРГ.ПревышенВесь = 12
                case TProblemKinds.WholeRangeHasBeenExceeded:
                    // ПроблемныеПоложенияАРГ.ПревышенДиапазонТанкаДляВнутреннейЭтикетки = 13
                case TProblemKinds.TankDiapasonOfCapacityHasBeenExceeded:
                    // ПроблемныеПоложенияАРГ.ПотерянСливНаЧУгл = 14
                case TProblemKinds.LossedDischargeOnPCC:
                    // ПроблемныеПоложенияАРГ.ЭкстремальныйВыход = 21
                case TProblemKinds.ExtremeTerminalOut:
                    // ПроблемныеПоложенияАРГ.НесовпИЗТво = 23
                case TProblemKinds.IndegrationToTerminalMismatch:
                    // ПроблемныеПоложенияАРГ.НедостачаУровняВоды = 26
                case TProblemKinds.ShortageOfWatterLevel:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Lookup by id here and by index below both hand the sales manager to the factory, which
        /// receives no other state from this class.
        /// </summary>
        public override IProblem FetchItem(Id<CMisc> Id)
        {
            return m_ProblemFactory.CreateProblem(Id, m_GkSalesProblemManager);
        }

        public override IProblem FetchItem(uint Index)
        {
            return m_ProblemFactory.CreateProblem(Index, m_GkSalesProblemManager);
        }

        /// <summary>
        /// The count comes straight from the sales manager rather than from Items, so it reflects
        /// the manager's own number of problems.
        /// </summary>
        public override UInt32 GetItemsCount()
        {
            return m_GkSalesProblemManager.GetProblemsCount();
        }
    }
}

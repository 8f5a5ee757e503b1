/*
 * Exposes four remaining-fuel correction commands taken from a RemainingFuelCorrectionCommands
 * bundle and lists them as additional commands through the base class. The two general
 * adjustments, by journal and by level meters, are always listed, while the two tank adjustments
 * are listed only when both the tank number and fuel name values exist. The list is built in the
 * constructor and rebuilt each time the popup opens.
 */
namespace ObraLix.ViewModels.Pos.RemainingFuel
    {
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using CoreCli.Log;
    using ObraLix.ViewModels.Commands.factories;
    using ObraLix.ViewModels.Pos.AdditionalCommands;
    using LibCsMvvm.Commands;
    public class RemainingFuelCorrectionViewModel: AdditionalCommandsViewModelBase
        {
	#region public members
        /// <summary>
        /// The commands, tank number and fuel name are copied from the bundle before
        /// InitAdditionalCommands runs, because that method reads these members.
        /// </summary>
        public RemainingFuelCorrectionViewModel(RemainingFuelCorrectionCommands Commands,
              IGkCommandFactory GkCommandFactory,
              ILog Log)
            : base(GkCommandFactory, Log)
            {
                m_Log = Log;
                AdjustByJournal = Commands.AdjustByJournal;
                AdjustByLevelMeters = Commands.AdjustByLevelMeters;
                AdjustFuelTankByJournal = Commands.AdjustFuelTankByJournal;
                AdjustFuelTankByLevelMeters = Commands.AdjustFuelTankByLevelMeters;
                
                m_TankNum = Commands.TankNum;
                m_FuelName = Commands.FuelName;
                InitAdditionalCommands();
            }
        public ICommand AdjustByJournal { get; private set; }
        public ICommand AdjustFuelTankByJournal { get; private set; }
        public ICommand AdjustByLevelMeters { get; private set; }
        public ICommand AdjustFuelTankByLevelMeters { get; private set; }

        /// <summary>
        /// The list is emptied and rebuilt from the current commands before NextExecute and the
        /// base handler run.
        /// </summary>
        protected override void OnPopupOpened()
            {
            this.AdditionalCommands.Clear();
            InitAdditionalCommands();
            this.NextExecute();
            base.OnPopupOpened();
            }


        #endregion

        #region private methods
        /// <summary>
        /// Adds entries in a fixed order: journal adjustment, level-meter adjustment, then the two
        /// tank adjustments in the same order.
        /// </summary>
        private void InitAdditionalCommands()
            {
            this.AddAdditionalCommandWrapper(
                new RemainingFuelCorrectionAdditionalCommand(
                    this.AdjustByJournal,
                    RemainingFuelCorrectionCommandName.AdjustByJournal));
            this.AddAdditionalCommandWrapper(
                new RemainingFuelCorrectionAdditionalCommand(
                    this.AdjustByLevelMeters,
                    RemainingFuelCorrectionCommandName.AdjustByLevelMeter));
            // This tests the value wrappers themselves, not their contents; if either wrapper is
            // null, only the two general commands are listed.
            if (this.m_TankNum == null || this.m_FuelName == null) 
                return;
            this.AddAdditionalCommandWrapper(
                new RemainingFuelTankCorrectionAdditionalCommand(
                    this.AdjustFuelTankByJournal,
                    RemainingFuelCorrectionCommandName.AdjustFuelTankByJournal,
                    m_TankNum,
                    m_FuelName));
            this.AddAdditionalCommandWrapper(
                new RemainingFuelTankCorrectionAdditionalCommand(
                    this.AdjustFuelTankByLevelMeters,
                    RemainingFuelCorrectionCommandName.AdjustFuelTankByLevelMeter,
                    m_TankNum,
                    m_FuelName));

            }

        private readonly ILog m_Log;

        private readonly IValue<Num<CFuelTank>> m_TankNum;
        private readonly IValue<string> m_FuelName;
        #endregion
        }
    }

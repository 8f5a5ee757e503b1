/*
 * Holds display data for one nozzle. The nozzle number is copied from its NozzleInfo. The pump
 * number comes from a mapper that is given the pump id, NullFuelPump.Instance and the fuel pumps
 * manager, and that reports a pump through SetFuelNum.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using VelveTo.SalesManager;

    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;
   

   
    public class NozzleInfoData : ParamData {
    
        /// <summary>
        /// Replaced on every InitData and registered for disposal together with this object.
        /// </summary>
        private ManagerBasedItemMapper<IFuelPump, CPump> m_FuelPumpMapper;

        /// <summary>
        /// The manager also goes to the base as an extra argument. Catel throws
        /// ArgumentNullException if it is null.
        /// </summary>
        public NozzleInfoData(NozzleInfo Info, IFuelPumpsManager FuelPumpsManager) : base(Info,FuelPumpsManager) {
            Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
        }


        public IValue<Num<CPump>> FuelPumpNum { get; private set; }

        public IValue<Num<CNozzle>> NozzleNum { get; private set; }

        private NozzleInfo NozzleInfo {
            get {
                return ParamsInfo as NozzleInfo;
            }
        }


        /// <summary>
        /// Expects the fuel pumps manager at index 0. The mapper is created before NozzleNum is
        /// set.
        /// </summary>
        protected override void InitData(params object[] AdditionalParamsForInit) {
            var fuelPumpsManager = AdditionalParamsForInit[0] as IFuelPumpsManager;
            CreateFuelMapper(fuelPumpsManager);

            NozzleNum = NozzleInfo.NozzleNum;
            RaisePropertyChanged("NozzleNum");
        }

        /// <summary>
        /// FuelPumpNum stays unset until the mapper calls this.
        /// </summary>
        private void SetFuelNum(IFuelPump FuelPump) {
            FuelPumpNum = FuelPump.Num;
            RaisePropertyChanged("FuelPumpNum");
        }

        private void CreateFuelMapper(IFuelPumpsManager FuelPumpsManager) {
            // Any earlier mapper is released before a new one is made, so a repeated InitData does
            // not keep two mappers.
            DestroyDisposable(m_FuelPumpMapper);
            m_FuelPumpMapper = new ManagerBasedItemMapper<IFuelPump, CPump>(NozzleInfo.FuelPumpId, NullFuelPump.Instance, SetFuelNum, FuelPumpsManager);
            RegisterDisposable(m_FuelPumpMapper);
        }
    }
}

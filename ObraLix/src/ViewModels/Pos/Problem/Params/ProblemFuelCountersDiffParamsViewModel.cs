/*
 * Shows the pump and nozzle named by a fuel-counters-difference problem. The pump number comes
 * through a ManagerBasedItemMapper built from FuelPumpId, NullFuelPump.Instance and the pumps
 * manager, and the mapper's lambda writes FuelPumpNum. The nozzle number is read straight from the
 * stored parameters each time NozzleNum is read. It has no Catel property and so no change
 * notification of its own.
 */
using Catel;
using Catel.Data;
using Catel.Logging;
using CoreCs.BaseTypes;
using ObraLix.ViewModels.Pos;
using ObraLix.ViewModels.Pos.Problem;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Problem.Params;
using System.Windows.Threading;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
    public class ProblemFuelCountersDiffParamsViewModel : GkViewModelBase
    {
		#region Constructors

		public ProblemFuelCountersDiffParamsViewModel(IProblemFuelCountersDiffParams ProblemFuelCountersDiffParams, IFuelPumpsManager FuelPumpsManager)
        {
            // NozzleNum reads through this field, so the parameters must be kept for the view
            // model's lifetime.
            m_ProblemFuelCountersDiffParams = ProblemFuelCountersDiffParams;
            Argument.IsNotNull("ProblemFuelCountersDiffParams", ProblemFuelCountersDiffParams);
            Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);

			//FuelPump
            m_FuelPumpMapper = new ManagerBasedItemMapper<IFuelPump, CPump>(ProblemFuelCountersDiffParams.FuelPumpId, NullFuelPump.Instance,
                (FuelPump) => FuelPumpNum = FuelPump.Num,
                FuelPumpsManager);

            RegisterDisposable(m_FuelPumpMapper);
        }

		#endregion //Constructors
	
		#region ViewModel Properties
    
        //NozzleNum
		public IValue<Num<CNozzle>> NozzleNum
		{
			// Reads the parameters on every get, so the result reflects whatever NozzleNum they
			// hold at that moment.
			get { return m_ProblemFuelCountersDiffParams.NozzleNum; }
		}

		//FuelPumpNum
		public static readonly PropertyData FuelPumpNumProperty = RegisterProperty("FuelPumpNum", typeof(IValue<Num<CPump>>));
        public IValue<Num<CPump>> FuelPumpNum
        {
            get { return GetValue<IValue<Num<CPump>>>(FuelPumpNumProperty); }
            private set { SetValue(FuelPumpNumProperty, value); }
        }

		#endregion //ViewModel Properties

		#region Private Data Members

		private ManagerBasedItemMapper<IFuelPump, CPump> m_FuelPumpMapper;

        private readonly IProblemFuelCountersDiffParams m_ProblemFuelCountersDiffParams;
                
		#endregion //Private Data Members
	}
}

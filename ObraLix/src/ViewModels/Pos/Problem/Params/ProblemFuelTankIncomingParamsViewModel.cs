/*
 * Displays the number of the fuel tank named by a fuel-tank-incoming problem. Its constructor
 * rejects null arguments and builds a ManagerBasedItemMapper from FuelTankId, the
 * NullFuelTank.Instance default and the tanks manager. It passes the mapper a lambda that sets
 * FuelTankNum from the tank's Num. The mapper is then registered as a disposable.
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
    public class ProblemFuelTankIncomingParamsViewModel : GkViewModelBase
    {
        #region Constructors

        public ProblemFuelTankIncomingParamsViewModel(IProblemFuelTankIncomingParams ProblemFuelTankIncomingParams, IFuelTanksManager FuelTanksManager)
        {
            // Argument.IsNotNull is Catel's guard; it throws ArgumentNullException carrying the
            // given name.
            Argument.IsNotNull("ProblemFuelTankIncomingParams", ProblemFuelTankIncomingParams);
            Argument.IsNotNull("FuelTanksManager", FuelTanksManager);

            //FuelTank
            m_FuelTankMapper = new ManagerBasedItemMapper<IFuelTank, CFuelTank>(ProblemFuelTankIncomingParams.FuelTankId, NullFuelTank.Instance,
                (FuelTank) => FuelTankNum = FuelTank.Num,
                FuelTanksManager);

            RegisterDisposable(m_FuelTankMapper);
        }
        #endregion //Constructors

		#region ViewModel Properties

		//FuelTankNum
		public static readonly PropertyData FuelTankNumProperty = RegisterProperty("FuelTankNum", typeof(IValue<Num<CFuelTank>>));
        /// <summary>
        /// Only the mapper lambda sets this, through the private setter and Catel's SetValue under
        /// FuelTankNumProperty.
        /// </summary>
        public IValue<Num<CFuelTank>> FuelTankNum
        {
            get { return GetValue<IValue<Num<CFuelTank>>>(FuelTankNumProperty); }
            private set { SetValue(FuelTankNumProperty, value); }
        }

		#endregion //ViewModel Properties

		#region Private Data Members

        private ManagerBasedItemMapper<IFuelTank, CFuelTank> m_FuelTankMapper;
		#endregion //Private Data Members
	}
}

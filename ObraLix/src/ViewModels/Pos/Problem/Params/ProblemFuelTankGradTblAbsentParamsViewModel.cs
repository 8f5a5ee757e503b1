/*
 * Shows the number of the fuel tank named by a FuelTankGradTblAbsent problem. The constructor
 * checks both arguments, then builds a ManagerBasedItemMapper from FuelTankId,
 * NullFuelTank.Instance and the tanks manager. Its lambda copies the tank's Num into FuelTankNum,
 * which has a private setter.
 */
using Catel;
using Catel.Data;
using Catel.Logging;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Pos;
using ObraLix.ViewModels.Pos.Problem;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
    public class ProblemFuelTankGradTblAbsentParamsViewModel : GkViewModelBase
    {
        #region Constructors

        public ProblemFuelTankGradTblAbsentParamsViewModel(IProblemFuelTankGradTblAbsentParams ProblemFuelTankGradTblAbsentParams, IFuelTanksManager FuelTanksManager)
        {
            // Both checks come before FuelTankId is read, so a null argument yields
            // ArgumentNullException rather than a NullReferenceException.
            Argument.IsNotNull("ProblemFuelTankGradTblAbsentParams", ProblemFuelTankGradTblAbsentParams);
            Argument.IsNotNull("FuelTanksManager", FuelTanksManager);

            //FuelTank
            m_FuelTankMapper = new ManagerBasedItemMapper<IFuelTank, CFuelTank>(ProblemFuelTankGradTblAbsentParams.FuelTankId, NullFuelTank.Instance,
                (FuelTank) => FuelTankNum = FuelTank.Num,
                FuelTanksManager);

            // The mapper keeps the lambda that writes FuelTankNum, so it is given to
            // RegisterDisposable as well as stored in m_FuelTankMapper.
            RegisterDisposable(m_FuelTankMapper);
        }

        #endregion //Constructors

		#region ViewModel Properties

		//FuelTankNum
		public static readonly PropertyData FuelTankNumProperty = RegisterProperty("FuelTankNum", typeof(IValue<Num<CFuelTank>>));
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

/*
 * Displays the number of the fiscal register named by a shift-open problem. The constructor feeds
 * the parameters' FiscalRegId, the NullFiscalReg.Instance default and the manager into a
 * ManagerBasedItemMapper. The lambda it is given writes the register's Num into FiscalRegNum, and
 * that lambda is the only place the property is set.
 */
using Catel;
using Catel.Data;
using Catel.Logging;
using CoreCs.BaseTypes;
using ObraLix.ViewModels.Pos;
using ObraLix.ViewModels.Pos.Problem;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Problem.Params;
using System.Windows.Threading;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
    public class ProblemFiscalRegShiftOpenParamsViewModel : GkViewModelBase
    {
        #region Constructors

        public ProblemFiscalRegShiftOpenParamsViewModel(IProblemFiscalRegShiftOpenParams ProblemFiscalRegShiftOpenParams, IFiscalRegManager FiscalRegsManager)
        {
            // Catel's Argument.IsNotNull throws ArgumentNullException for a null argument, before
            // the mapper is built or FiscalRegId is read.
            Argument.IsNotNull("ProblemFiscalRegShiftOpenParams", ProblemFiscalRegShiftOpenParams);
            Argument.IsNotNull("FiscalRegsManager", FiscalRegsManager);

            //FiscalReg
            m_FiscalRegMapper = new ManagerBasedItemMapper<IFiscalReg, CFiscalReg>(ProblemFiscalRegShiftOpenParams.FiscalRegId, NullFiscalReg.Instance,
                (FiscalReg) => FiscalRegNum = FiscalReg.Num,
                FiscalRegsManager);

            // The mapper keeps the lambda that writes FiscalRegNum, so it is passed to the base
            // class's RegisterDisposable as well as stored in the field.
            RegisterDisposable(m_FiscalRegMapper);
        }

        #endregion //Constructors
	
		#region ViewModel Properties

		//FiscalRegNum
		public static readonly PropertyData FiscalRegNumProperty = RegisterProperty("FiscalRegNum", typeof(IValue<Num<CFiscalReg>>));
        public IValue<Num<CFiscalReg>> FiscalRegNum
        {
            get { return GetValue<IValue<Num<CFiscalReg>>>(FiscalRegNumProperty); }
            private set { SetValue(FiscalRegNumProperty, value); }
        }

		#endregion //ViewModel Properties

		#region Private Data Members

        private ManagerBasedItemMapper<IFiscalReg, CFiscalReg> m_FiscalRegMapper;
		#endregion //Private Data Members
	}
}

/*
 * Shows which fiscal register a fiscal-register-error problem refers to. The constructor passes
 * the parameters' FiscalRegId, NullFiscalReg.Instance and the fiscal register manager to a
 * ManagerBasedItemMapper. The mapper's lambda copies the register's Num into FiscalRegNum. That
 * lambda is the only writer, since the setter is private.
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
    public class ProblemFiscalRegErrorParamsViewModel : GkViewModelBase
    {
        #region Constructors

        public ProblemFiscalRegErrorParamsViewModel(IProblemFiscalRegErrorParams ProblemFiscalRegErrorParams, IFiscalRegManager FiscalRegsManager)
        {
            // Both checks run before FiscalRegId is read, so a null argument throws
            // ArgumentNullException naming it.
            Argument.IsNotNull("ProblemFiscalRegErrorParams", ProblemFiscalRegErrorParams);
            Argument.IsNotNull("FiscalRegsManager", FiscalRegsManager);

            //FiscalReg
            m_FiscalRegMapper = new ManagerBasedItemMapper<IFiscalReg, CFiscalReg>(ProblemFiscalRegErrorParams.FiscalRegId, NullFiscalReg.Instance,
                (FiscalReg) => FiscalRegNum = FiscalReg.Num,
                FiscalRegsManager);

            RegisterDisposable(m_FiscalRegMapper);
        }

        #endregion //Constructors

        #region ViewModel Properties

        //FiscalRegNum
        public static readonly PropertyData FiscalRegNumProperty = RegisterProperty("FiscalRegNum", typeof(IValue<Num<CFiscalReg>>));
        /// <summary>
        /// Catel's GetValue and SetValue back this property. Each assignment from the lambda goes
        /// through the registered FiscalRegNumProperty, and a change raises PropertyChanged for
        /// bindings.
        /// </summary>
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

/*
 * Presents the fiscal register that a fiscal-registers-difference problem names. Its constructor
 * checks both arguments, then builds a ManagerBasedItemMapper from FiscalRegId,
 * NullFiscalReg.Instance and the manager. The mapper gets a lambda that copies the register's Num
 * into FiscalRegNum. After that, the mapper is registered as a disposable.
 */
using System.Windows.Threading;
using Catel;
using Catel.Data;
using Catel.Logging;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Pos;
using ObraLix.ViewModels.Pos.Problem;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
    public class ProblemFiscalRegsDiffParamsViewModel : GkViewModelBase
    {
        #region Constructors

        public ProblemFiscalRegsDiffParamsViewModel(IProblemFiscalRegsDiffParams ProblemFiscalRegsDiffParams, IFiscalRegManager FiscalRegsManager)
        {
            // The null checks come first because the next statement reads FiscalRegId from the
            // parameters.
            Argument.IsNotNull("ProblemFiscalRegsDiffParams", ProblemFiscalRegsDiffParams);
            Argument.IsNotNull("FiscalRegsManager", FiscalRegsManager);

            //FiscalReg
            m_FiscalRegMapper = new ManagerBasedItemMapper<IFiscalReg, CFiscalReg>(ProblemFiscalRegsDiffParams.FiscalRegId, NullFiscalReg.Instance,
                (FiscalReg) => FiscalRegNum = FiscalReg.Num,
                FiscalRegsManager);

            RegisterDisposable(m_FiscalRegMapper);
        }

		#endregion //Constructors
	
		#region ViewModel Properties

		//FiscalRegNum
		public static readonly PropertyData FiscalRegNumProperty = RegisterProperty("FiscalRegNum", typeof(IValue<Num<CFiscalReg>>));
        /// <summary>
        /// The lambda assigns the register's Num here, so Num must convert to
        /// IValue&lt;Num&lt;CFiscalReg&gt;&gt;. The private setter leaves that lambda as the only
        /// writer.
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

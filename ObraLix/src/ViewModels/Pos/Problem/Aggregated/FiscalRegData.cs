/*
 * Tracks a fiscal register chosen by the id in the parameter info. InitData reads the register
 * manager from its first extra argument and builds a mapper with that id, a null-object default
 * and SetFiscalReg as its callback; the callback stores the register and raises a change notice.
 */
using Catel;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class FiscalRegData : ParamData
	{
		private ManagerBasedItemMapper<IFiscalReg, CFiscalReg> m_FiscalRegMapper;

		public FiscalRegData(FiscalRegInfo Info, IFiscalRegManager Manager) : base(Info, Manager)
		{
			Argument.IsNotNull("Manager", Manager);
		}

		private FiscalRegInfo FiscalRegInfo
		{
			get
			{
				return ParamsInfo as FiscalRegInfo;
			}
		}

		public IFiscalReg FiscalReg { get; private set; }

		protected override void InitData(params object[] AdditionalParamsForInit)
		{
			// With `as`, a first argument that is not a register manager arrives as null.
			var fiscalRegsManager = AdditionalParamsForInit[0] as IFiscalRegManager;
			CreateFiscalRegMapper(fiscalRegsManager);
		}

		private void CreateFiscalRegMapper(IFiscalRegManager FiscalRegManager)
		{
			// Any earlier mapper is destroyed before its replacement is registered, so running
			// InitData again replaces the mapper.
			DestroyDisposable(m_FiscalRegMapper);
			m_FiscalRegMapper = new ManagerBasedItemMapper<IFiscalReg, CFiscalReg>(FiscalRegInfo.FiscalRegId, NullFiscalReg.Instance, SetFiscalReg, FiscalRegManager);
			RegisterDisposable(m_FiscalRegMapper);
		}

		private void SetFiscalReg(IFiscalReg FiscalReg)
		{
			this.FiscalReg = FiscalReg;
			// The setter is private, so this notice is how views learn of the change.
			RaisePropertyChanged("FiscalReg");
		}
	}
}

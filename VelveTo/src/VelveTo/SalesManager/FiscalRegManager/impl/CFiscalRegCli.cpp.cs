/*
 * Wraps one fiscal register id and hands out pay-type views of it. GetPayType does not allocate:
 * it reuses the single CFiscalRegPayTypeCli built in the constructor. Each call re-points that
 * object at this register's id and the requested pay-type number.
 */
namespace VelveTo.SalesManager.FiscalRegManager.impl
{
	internal partial class CFiscalRegCli : IGkFiscalReg
	{
		private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> m_Id;
		private CSalesFiscalRegManagerCli m_SalesFiscalRegManager;
		private CFiscalRegPayTypeCli m_PayType;

		public CFiscalRegCli(CSalesFiscalRegManagerCli SalesFiscalRegManager)
		{
			this.m_SalesFiscalRegManager = SalesFiscalRegManager;
			this.m_PayType = new CFiscalRegPayTypeCli(this);
		}

		public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId)
		{
			this.m_Id = FiscalRegId;
		}

		public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> GetId()
		{
			return this.m_Id;
		}

		public virtual unsafe IGkFiscalRegPayType GetPayType(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType>* FiscalRegPayTypeNum)
		{
			// The number is read through the caller's pointer. Every reference returned earlier
			// sees the new id and number as well.
			this.m_PayType.SetId(this.m_Id, *FiscalRegPayTypeNum);
			return this.m_PayType;
		}
	}
}

/*
 * Holds a single fuel kind id that CFuelKindManagerCli re-targets through SetId for each lookup,
 * so one instance serves every fuel kind.
 */
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.FuelManager.impl
{
	internal partial class CFuelKindCli : IGkFuelKind
	{
		private Id<CFuelKind> m_Id;
		private CSalesFuelManagerCli m_SalesFuelManagerCli;

		public CFuelKindCli(CSalesFuelManagerCli SalesFuelManagerCli)
		{
			this.m_SalesFuelManagerCli = SalesFuelManagerCli;
		}

		public void SetId(Id<CFuelKind> FuelKindId)
		{
			this.m_Id = FuelKindId;
		}

		public virtual Id<CFuelKind> GetFuelKindId()
		{
			return this.m_Id;
		}
	}
}

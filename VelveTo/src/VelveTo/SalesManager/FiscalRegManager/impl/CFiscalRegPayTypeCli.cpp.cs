/*
 * Holds a fiscal register id and pay-type number pair for the owning CFiscalRegCli. The owner sets
 * both values together through SetId each time it hands this object out. The values stay until the
 * next SetId.
 */
namespace VelveTo.SalesManager.FiscalRegManager.impl
{
	internal partial class CFiscalRegPayTypeCli : IGkFiscalRegPayType
	{
		private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> m_Id;
		private CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> m_Num;
		private CFiscalRegCli m_FiscalReg;

		public CFiscalRegPayTypeCli(CFiscalRegCli FiscalReg)
		{
			this.m_FiscalReg = FiscalReg;
		}

		public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> FiscalRegPayTypeNum)
		{
			this.m_Id = FiscalRegId;
			this.m_Num = FiscalRegPayTypeNum;
		}

		public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> GetFiscalRegId()
		{
			return this.m_Id;
		}

		public virtual CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> GetFiscalRegPayTypeNum()
		{
			return this.m_Num;
		}

		/// <summary>
		/// Writes m_Num into the caller-supplied native buffer through CIdConverterHelper.Convert.
		/// It returns that same pointer, so the call can be used inline where a native pay-type
		/// number is expected.
		/// </summary>
		private unsafe Selsavio.GkTypes.CNumFiscalRegPayType* GetNativePayTypeNum(Selsavio.GkTypes.CNumFiscalRegPayType* NativePayTypeNum)
		{
			VelveTo.Helpers.CIdConverterHelper.Convert(NativePayTypeNum, this.m_Num);
			return NativePayTypeNum;
		}
	}
}

/*
 * Represents one bank card terminal by Id, with a log from Log.Duplicate named after the class.
 * The manager reuses a single instance and calls SetId before handing it out, so GetId returns the
 * Id set most recently.
 */
namespace VelveTo.SalesManager.BankCardTerminalManager.impl
{
	using CoreCli.Log;
	using CoreCs.BaseTypes;
	internal partial class CBankCardTerminalCli: IGkBankCardTerminal
	{
		private IGkLog m_Log;
		private Id<CBankCardTerminal> m_Id;
		private CSalesBankCardTerminalManagerCli m_SalesBankCardTerminalManager;
		public CBankCardTerminalCli(CSalesBankCardTerminalManagerCli SalesBankCardTerminalManager, IGkLog Log)
		{
			this.m_Log = Log.Duplicate("CBankCardTerminalCli");
			this.m_SalesBankCardTerminalManager = SalesBankCardTerminalManager;
		}
		/// <summary>
		/// No check is made; any Id, including the default, is accepted.
		/// </summary>
		public void SetId(Id<CBankCardTerminal> BankCardTerminalId)
		{
			this.m_Id = BankCardTerminalId;
		}
		public virtual Id<CBankCardTerminal> GetId()
		{
			Id<CBankCardTerminal> id = this.m_Id;
			return id;
		}
	}
}

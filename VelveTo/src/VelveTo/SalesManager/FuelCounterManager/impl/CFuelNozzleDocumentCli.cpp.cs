/*
 * Represents one nozzle of a pump binding by its number. The owning CFuelPumpBindingCli creates a
 * single instance and re-targets it through SetId for each nozzle it returns.
 */
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.FuelCounterManager.impl
{
	/// <summary>Fuel nozzle document implementation class</summary>
	internal partial class CFuelNozzleDocumentCli : IGkFuelNozzleDocument
	{
		private IGkLog m_Log;
		private Num<CNozzle> m_Num;
		private IList<CoreCli.Result> m_Errors;
		private CSalesFuelCounterManagerCli m_SalesFuelCounterManager;
		private CFuelPumpBindingCli m_FuelPumpBinding;

		public CFuelNozzleDocumentCli(CFuelPumpBindingCli FuelPumpBinding, CSalesFuelCounterManagerCli SalesFuelCounterManager, IGkLog Log)
		{
			// Duplicates the caller's log under this class's name instead of writing to the shared
			// log directly.
			this.m_Log = Log.Duplicate("CFuelNozzleDocumentCli");
			this.m_FuelPumpBinding = FuelPumpBinding;
			this.m_SalesFuelCounterManager = SalesFuelCounterManager;
			// Starts with an empty error list.
			this.m_Errors = new List<CoreCli.Result>();
		}

		public void SetId(Num<CNozzle> NozzleNum)
		{
			this.m_Num = NozzleNum;
		}

		public virtual Num<CNozzle> GetNozzleNum()
		{
			return this.m_Num;
		}
	}
}

/*
 * Represents one barcode collector by Id, with a log from Log.Duplicate named after the class. The
 * manager reuses a single instance and calls SetId before handing it out, so GetId returns the Id
 * set most recently.
 */
namespace VelveTo.SalesManager.BarcodeCollectorManager.impl
{
	using CoreCli.Log;
	using CoreCs.BaseTypes;
	internal partial class CBarcodeCollectorCli: IGkBarcodeCollector
	{
		private IGkLog m_Log;
		private Id<CBarcodeCollector> m_Id;
		private CSalesBarcodeCollectorManagerCli m_SalesBarcodeCollectorManager;
		public CBarcodeCollectorCli(CSalesBarcodeCollectorManagerCli SalesBarcodeCollectorManager, IGkLog Log)
		{
			this.m_Log = Log.Duplicate("CBarcodeCollectorCli");
			this.m_SalesBarcodeCollectorManager = SalesBarcodeCollectorManager;
		}
		/// <summary>
		/// No check is made; any Id, including the default, is accepted.
		/// </summary>
		public void SetId(Id<CBarcodeCollector> BarcodeCollectorId)
		{
			this.m_Id = BarcodeCollectorId;
		}
		public virtual Id<CBarcodeCollector> GetId()
		{
			Id<CBarcodeCollector> id = this.m_Id;
			return id;
		}
	}
}

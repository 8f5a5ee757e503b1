/*
 * Keeps the storno payment parameters supplied at construction, together with a data source type
 * set later.
 */
namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CPaymentsDataCli: IGkPaymentsData
	{
		public CPaymentsDataCli(CStornoChequePaymentParamsCli StornoChequePaymentParams)
		{
			m_StornoChequePaymentParams = StornoChequePaymentParams;
		}
      	public void SetDataSourceType(DataSourceTypes SourceType)
		{
			// Only the last value passed is kept; each call overwrites the previous one.
			m_SourceType = SourceType;
		}
		
		private CStornoChequePaymentParamsCli m_StornoChequePaymentParams;
		private DataSourceTypes m_SourceType;
    }
}

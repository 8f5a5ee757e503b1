namespace VelveTo.SalesManager.BasketManager.impl
{
	// source of the payment sums that CPaymentsDataCli reads from the storno cheque payment notification
	internal enum DataSourceTypes
	{
		SaleData,
		StornoData
	}

	internal partial class CStornoChequePaymentParamsCli
	{
		public unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* GetNativeData()
		{
			return this.m_NativeData;
		}
	}
}

/*
 * Owns a native storno cheque payment params block, allocated and constructed when the object is
 * built. Sale and storno payment data are served through a single shared CPaymentsDataCli whose
 * source type each getter switches before returning it. Dispose or the finalizer destroys the
 * native block.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelveTo.SalesManager.BasketManager.impl
{
	internal partial class CStornoChequePaymentParamsCli : IGkStornoChequePaymentParams, IDisposable
	{
		private unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* m_NativeData;
		private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;
		private CPaymentsDataCli m_PaymentDataCli;

		public unsafe CStornoChequePaymentParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
		{
			this.m_BasketNotifications = BasketNotifications;
			// The flag becomes true in both branches, so the finally block deletes the raw
			// allocation only if constructing it throws. A null allocation leaves m_NativeData
			// null.
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* value = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams*)Module1.@new(160u);
			bool flag = false;
			try
			{
				Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* pCStornoChequePaymentParams;
				if (value != null)
				{
					pCStornoChequePaymentParams = Module1.ConstructStornoChequePaymentParams(value);
					flag = true;
				}
				else
				{
					pCStornoChequePaymentParams = null;
					flag = true;
				}
				this.m_NativeData = pCStornoChequePaymentParams;
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(value);
				}
			}
			// Created last, after m_NativeData is assigned, and handed this wrapper.
			this.m_PaymentDataCli = new CPaymentsDataCli(this);
		}

		private unsafe void _dtor2()
		{
			Module1.DestroyStornoChequePaymentParams(ref this.m_NativeData);
		}

		private unsafe void _dtor()
		{
			Module1.DestroyStornoChequePaymentParams(ref this.m_NativeData);
		}

		public virtual IGkPaymentsData GetSaleData()
		{
			// Both getters return the same instance, so a result from GetSaleData reads storno
			// data once GetStornoData has been called.
			this.m_PaymentDataCli.SetDataSourceType(DataSourceTypes.SaleData);
			return this.m_PaymentDataCli;
		}

		public virtual IGkPaymentsData GetStornoData()
		{
			this.m_PaymentDataCli.SetDataSourceType(DataSourceTypes.StornoData);
			return this.m_PaymentDataCli;
		}

		[HandleProcessCorruptedStateExceptions]
		protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this._dtor2();
			}
			else
			{
				this._dtor();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			// Skips the finalizer, which would otherwise run the destroy call a second time.
			GC.SuppressFinalize(this);
		}

		~CStornoChequePaymentParamsCli()
		{
			this.Dispose(false);
		}
	}
}

/*
 * Wraps a native multi-select pay-mode record and reports how many pay-mode entries it holds. The
 * constructor allocates and initializes the record. The count comes from the start and end
 * pointers of Info. Dispose runs Dispose(true) and suppresses finalization.
 */
using System;
using VelveTo;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CPayModesMultiSelectParamsCli: IGkPayModesMultiSelectParams, IDisposable
	{
		public unsafe CPayModesMultiSelectParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
		{
			m_BasketNotifications = BasketNotifications;
			// Allocates 32 bytes. A throwing InitPayModesMultiSelect gets the block deleted before
			// the exception is rethrown.
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModesMultiSelect* data = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModesMultiSelect *) Module1.@new(32u);
			try
			{
				m_NativeData = data != null ? Module1.InitPayModesMultiSelect(data) : null;
			}
			catch
			{
				Module1.delete(data);
				throw;
			}
		}

		public unsafe virtual uint GetPayModesCount()
		{
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModesMultiSelect* data = GetNativeData();
			if (data == null)
				return 0;
			// The Info byte span is divided by 12, so 24 bytes gives 2. A null record gives 0.
			return (uint)(((byte*)data->Info.end - (byte*)data->Info.start) / 12);
		}

    	public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		private unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModesMultiSelect * m_NativeData;
		private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;
    }
}

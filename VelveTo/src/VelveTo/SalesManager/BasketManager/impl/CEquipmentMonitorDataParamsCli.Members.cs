// Members of CEquipmentMonitorDataParamsCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.BasketManager;

namespace VelveTo.SalesManager.BasketManager.impl
{
	unsafe partial class CEquipmentMonitorDataParamsCli
	{
		public virtual unsafe string GetExpiredEquipmentTitle(uint Index) {
			return new string(Module1.EquipmentMonitorDataGetExpiredEquipmentTitle(m_NativeData, Index));
		}

		public virtual unsafe string GetWarningEquipmentTitle(uint Index) {
			return new string(Module1.EquipmentMonitorDataGetWarningEquipmentTitle(m_NativeData, Index));
		}

		public unsafe CEquipmentMonitorDataParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications) {
			m_BasketNotifications = BasketNotifications;
			m_NativeData = Module1.CreateEquipmentMonitorData();
		}
	}
}

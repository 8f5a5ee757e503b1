/*
 * Wraps a 10-byte native block behind IGkForcedMarkedTaxFailedToAddParams and exposes two
 * tax-system values read from it. The constructor writes the same 32-bit constant at byte offsets
 * 0 and 5. Each getter reads the word at one of those offsets, shifts it right by one and keeps 15
 * bits. A null block makes either getter return enum value 0.
 */
#pragma warning disable 109

using System;
using System.Resources;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Drawing.Imaging;


using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

using Microsoft.VisualC;

using System.Windows.Forms;

using Selsavio.TResultStuff;

namespace VelveTo.SalesManager.BasketManager.impl
{
    unsafe partial class CForcedMarkedTaxFailedToAddParamsCli
        : IGkForcedMarkedTaxFailedToAddParams, IDisposable
    {
        private Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* m_NativeData;
        private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;

        public CForcedMarkedTaxFailedToAddParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* pData = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd*)global::Module1.@new(10u);
            try
            {
                if (pData != null)
                {
                    *(int*)pData = 1900544;
                    // The second word starts at byte 5, so it is not on a 4-byte boundary. It
                    // covers bytes 5 to 8 and fits inside the 10-byte block.
                    Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* pData1 = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd*)(((byte*)pData) + 5);
                    *(int*)pData1 = 1900544;
                    // The pointer is published only after both words are written.
                    m_NativeData = pData;
                }
            }
            catch
            {
                // Freeing before rethrow leaves no allocation behind when the constructor fails.
                global::Module1.delete(pData);
                throw;
            }
        }

        /// <summary>
        /// The value is formed from bits 1 to 15 of the word at offset 0; bit 0 and bits 16 and up
        /// are dropped. For example, a word of 10 gives (10 &gt;&gt; 1) &amp; 32767 = 5.
        /// </summary>
        public virtual unsafe global::VelveTo.SalesManager.FiscalRegManager.TTaxSystem GetBasketFnsTaxSystem()
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* pData = GetNativeData();
            return (global::VelveTo.SalesManager.FiscalRegManager.TTaxSystem)(((pData != null) ? (((*(uint*)pData) >> 1) & unchecked(32767)) : (0u)));
        }

        /// <summary>
        /// This getter does the same extraction on the word at offset 5. For example, 0x10002
        /// shifts to 0x8001, and masking with 32767 leaves 1, so bit 16 of the stored word is lost.
        /// </summary>
        public virtual unsafe global::VelveTo.SalesManager.FiscalRegManager.TTaxSystem GetGoodFnsTaxSystem()
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* pData = GetNativeData();
            return (global::VelveTo.SalesManager.FiscalRegManager.TTaxSystem)(((pData != null) ? (((*(uint*)(((byte*)pData) + 5)) >> 1) & unchecked(32767)) : (0u)));
        }

        #region IDisposable members

        public void Dispose()
        {
            // Dispose(true) runs the release, and SuppressFinalize keeps the finalizer from
            // running it a second time.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

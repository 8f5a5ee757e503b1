/*
 * Wraps a 40-byte native card balance request block behind
 * IGkSolroZoCardsGettingCardBalanceParams. Module1.InitCardBalance builds the block and
 * Module1.DestroyCardBalance tears it down. The two release helpers and Dispose(bool) each end in
 * a single DestroyCardBalance call on m_NativeData passed by reference, whichever path runs.
 * Dispose() takes the disposing path and then suppresses finalization.
 */
#pragma warning disable 109

using System;
using System.Resources;
using System.Runtime.InteropServices;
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
    unsafe partial class CSolroZoCardsGettingCardBalanceParamsCli
        : IGkSolroZoCardsGettingCardBalanceParams, IDisposable
    {
        private Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsGettingCardBalance* m_NativeData;
        private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;

        public CSolroZoCardsGettingCardBalanceParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            // 40 bytes are requested for the native block. InitCardBalance lays out its contents.
            Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsGettingCardBalance* pData = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsGettingCardBalance*)global::Module1.@new(40u);
            try
            {
                if (pData != null)
                {
                    // The field takes InitCardBalance's return value. It stays null if the
                    // allocation itself returned null.
                    m_NativeData = global::Module1.InitCardBalance(pData);
                }
            }
            catch
            {
                // A throw from InitCardBalance frees the allocation and rethrows, so a failed
                // constructor keeps no memory.
                global::Module1.delete(pData);
                throw;
            }
        }

        /// <summary>
        /// m_NativeData is passed by ref, which lets DestroyCardBalance change the field as part of
        /// releasing the block.
        /// </summary>
        private unsafe void DisposeNativeOnly()
        {
            global::Module1.DestroyCardBalance(ref m_NativeData);
        }

        /// <summary>
        /// This method makes the same single DestroyCardBalance call as DisposeNativeOnly.
        /// </summary>
        private unsafe void DestroyNativeData()
        {
            global::Module1.DestroyCardBalance(ref m_NativeData);
        }

        /// <summary>
        /// The disposing branch calls DestroyCardBalance directly, and the other branch goes
        /// through DisposeNativeOnly. Both reach the same call on the same field. The bool is
        /// marshalled as one byte.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
                global::Module1.DestroyCardBalance(ref m_NativeData);
            else
                DisposeNativeOnly();
        }

        #region IDisposable members

        public void Dispose()
        {
            // Dispose(true) runs the release, and SuppressFinalize keeps the finalizer from
            // calling DestroyCardBalance a second time.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

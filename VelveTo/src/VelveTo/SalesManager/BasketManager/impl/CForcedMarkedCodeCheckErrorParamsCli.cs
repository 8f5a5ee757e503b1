/*
 * Wraps a 4-byte native notification block behind IGkForcedMarkedCodeCheckErrorParams. The
 * constructor allocates the block with Module1.@new, initializes it as a result helper, and stores
 * the pointer in m_NativeData together with the notifications object it was given. Dispose runs
 * the Dispose(true) path and then suppresses finalization.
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
    unsafe partial class CForcedMarkedCodeCheckErrorParamsCli
        : IGkForcedMarkedCodeCheckErrorParams, IDisposable
    {
        /// <summary>
        /// This native block belongs to this wrapper. It stays null when Module1.@new returns null,
        /// because nothing else assigns it in the constructor.
        /// </summary>
        private Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckError* m_NativeData;
        private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;

        public CForcedMarkedCodeCheckErrorParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            // InitResultHelper writes into these 4 bytes. The size has to cover whatever that
            // helper writes.
            Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckError* pData = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckError*)global::Module1.@new(4u);
            try
            {
                if (pData != null)
                {
                    // The block is viewed as a CResultHelper only to initialize it. m_NativeData
                    // is assigned after that call returns, so a throw never leaves the field set.
                    global::Module1.InitResultHelper((Selsavio.TResultStuff.CResultHelper*)pData);
                    m_NativeData = pData;
                }
            }
            catch
            {
                // If initialization throws, the block is freed before the exception is rethrown,
                // so a failed constructor leaves no allocation behind.
                global::Module1.delete(pData);
                throw;
            }
        }

        #region IDisposable members

        public void Dispose()
        {
            // Dispose(true) selects the explicit release path. The SuppressFinalize call after it
            // stops the finalizer from running that release again.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

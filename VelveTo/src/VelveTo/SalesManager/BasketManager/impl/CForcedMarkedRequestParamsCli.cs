/*
 * Wraps a 12-byte native forced-marked request block behind IGkForcedMarkedRequestParams. Instead
 * of calling an initializer, the constructor writes the first two 32-bit words inline, using fixed
 * values and bit masks. The pointer is stored only after those writes finish. Dispose goes through
 * Dispose(true) and then suppresses finalization.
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
    unsafe partial class CForcedMarkedRequestParamsCli
        : IGkForcedMarkedRequestParams, IDisposable
    {
        private Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest* m_NativeData;
        private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;

        public CForcedMarkedRequestParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest* pData = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest*)global::Module1.@new(12u);
            try
            {
                if (pData != null)
                {
                    *(int*)pData = 0;
                    // pData1 points at the second 32-bit word, at byte offset 4. This constructor
                    // does not write bytes 8 to 11.
                    Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest* pData1 = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest*)(((byte*)pData) + 4);
                    *(int*)pData1 = 0;
                    *(int*)pData1 = (*(int*)pData1 & -13767) | 2616;
                    *(int*)pData1 = (*(int*)pData1 & -134201345);
                    *(int*)pData = 0;
                    *(int*)pData1 = (*(int*)pData1 & -2);
                    *(int*)pData = 0;
                    *(int*)pData1 = (*(int*)pData1 & -2);
                    // At this point word 0 is zero. Word 1 starts from zero and is shaped only by
                    // the constant masks, with bit 0 cleared at the end. Repeating the
                    // zero-and-clear pair does not change the result.
                    m_NativeData = pData;
                }
            }
            catch
            {
                // Any exception during the inline writes frees the 12-byte block before
                // rethrowing, so m_NativeData never holds a freed pointer.
                global::Module1.delete(pData);
                throw;
            }
        }

        #region IDisposable members

        public void Dispose()
        {
            // Dispose(true) handles release. SuppressFinalize afterwards keeps the finalizer from
            // repeating it.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

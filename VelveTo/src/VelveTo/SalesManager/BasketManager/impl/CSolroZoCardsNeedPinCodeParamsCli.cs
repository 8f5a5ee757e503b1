/*
 * Wraps a natively allocated notification record about a card that needs a PIN code, and exposes
 * its remaining-attempt count through IGkSolroZoCardsNeedPinCodeParams. The constructor keeps the
 * given notifications object, then allocates and initialises the record. GetRestAttempts reads the
 * count from that record.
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
    unsafe partial class CSolroZoCardsNeedPinCodeParamsCli
        : IGkSolroZoCardsNeedPinCodeParams, IDisposable
    {
        private Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsNeedPinCode* m_NativeData;
        private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;

        public CSolroZoCardsNeedPinCodeParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            // The 48-byte block holds the unsigned count that GetRestAttempts reads at offset 40,
            // which fits inside it (40 + 4 = 44).
            Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsNeedPinCode* pData = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsNeedPinCode*)global::Module1.@new(48u);
            try
            {
                // When the allocation returns null, m_NativeData stays null.
                if (pData != null)
                {
                    m_NativeData = global::Module1.InitNeedPinCode(pData);
                }
            }
            catch
            {
                // Frees the block only when initialisation throws, so a failed constructor leaves
                // no allocation behind; the exception is then rethrown unchanged.
                global::Module1.delete(pData);
                throw;
            }
        }

        public virtual unsafe global::CoreCli.Result GetRestAttempts(global::LibCoreCli.IUpdatableValue<uint> Value)
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsNeedPinCode* pData = GetNativeData();
            if(pData == null)
            {
                // With no native record, the caller's value is set to 0.
                return global::VelveTo.UpdateHelper.SetNullableUInt(Value, 0u);
            }
            return global::VelveTo.UpdateHelper.SetNullableUInt(Value, (*(uint*)(((byte*)pData) + 40)));
        }

        #region IDisposable members

        public void Dispose()
        {
            Dispose(true);
            // Once disposal has been done explicitly, finalization is not needed.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

/*
 * Wraps an 88-byte native bonus-parameters block behind IGkSolroZoCardsBonusParams. It reads a PIN
 * attempts counter at offset 28, a bonus amount at 40 and a bonus price at 64 into caller-supplied
 * updatable values. Each reader falls back to zero or a cleared value when GetNativeData yields
 * null. Teardown goes through Module1.DestroyBonusParams, which receives m_NativeData by
 * reference. Dispose(bool) reaches it on both the disposing and the finalizer path.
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
    unsafe partial class CSolroZoCardsBonusParamsCli
        : IGkSolroZoCardsBonusParams, IDisposable
    {
        private Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams* m_NativeData;
        private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;

        public CSolroZoCardsBonusParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            // The 88 bytes must reach past offset 64, where the CPriceBonus read by GetBonusPrice
            // starts.
            Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams* pData = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams*)global::Module1.@new(88u);
            try
            {
                if (pData != null)
                {
                    // InitBonusParams returns the pointer that is stored and later read by the
                    // getters.
                    m_NativeData = global::Module1.InitBonusParams(pData);
                }
            }
            catch
            {
                // Failure during InitBonusParams frees the block and rethrows, so no native memory
                // is left behind.
                global::Module1.delete(pData);
                throw;
            }
        }

        /// <summary>
        /// m_NativeData is passed by ref, so DestroyBonusParams can update the field itself when it
        /// releases the block.
        /// </summary>
        private unsafe void DisposeNativeOnly()
        {
            global::Module1.DestroyBonusParams(ref m_NativeData);
        }

        /// <summary>
        /// This method does the same as DisposeNativeOnly: one DestroyBonusParams call on the same
        /// field.
        /// </summary>
        private unsafe void DestroyNativeData()
        {
            global::Module1.DestroyBonusParams(ref m_NativeData);
        }

        /// <summary>
        /// The counter is the uint at offset 28. A null block writes 0 through the same
        /// SetNullableUInt call, and that call's Result is returned.
        /// </summary>
        public virtual unsafe global::CoreCli.Result GetPinRestAttempts(global::LibCoreCli.IUpdatableValue<uint> Value)
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams* pData = GetNativeData();
            if(pData == null)
            {
                return global::VelveTo.UpdateHelper.SetNullableUInt(Value, 0u);
            }
            return global::VelveTo.UpdateHelper.SetNullableUInt(Value, (*(uint*)(((byte*)pData) + 28)));
        }

        /// <summary>
        /// The CBonus at offset 40 is converted by UpdateFromBonusSum. The method returns void, so
        /// nothing from that helper reaches the caller.
        /// </summary>
        public virtual unsafe void GetMaxBonusCount(global::LibCoreCli.IUpdatableValue<global::CoreCs.Units.common.v2.MeasureData<global::CoreCs.Units.common.v2.concrete.ISum>> Value)
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams* pData = GetNativeData();
            if(pData == null)
            {
                global::VelveTo.UpdatableValueHelper.ClearSum(Value);
                return ;
            }
            global::VelveTo.UpdatableValueHelper.UpdateFromBonusSum((global::Selsavio.GkTypes.CBonus*)(((byte*)pData) + 40), Value);
        }

        /// <summary>
        /// The CPriceBonus at offset 64 is converted by UpdateFromPriceBonus. A null block clears
        /// the price instead.
        /// </summary>
        public virtual unsafe void GetBonusPrice(global::LibCoreCli.IUpdatableValue<global::CoreCs.Units.common.v2.MeasureData<global::CoreCs.Units.common.v2.concrete.IPrice>> Value)
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams* pData = GetNativeData();
            if(pData == null)
            {
                global::VelveTo.UpdatableValueHelper.ClearPrice(Value);
                return ;
            }
            global::VelveTo.UpdatableValueHelper.UpdateFromPriceBonus((global::Selsavio.GkTypes.CPriceBonus*)(((byte*)pData) + 64), Value);
        }

        /// <summary>
        /// Both branches call DisposeNativeOnly, so the block is released the same way from
        /// Dispose() and from a finalizer. The bool is marshalled as a single byte.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
                DisposeNativeOnly();
            else
                DisposeNativeOnly();
        }

        #region IDisposable members

        public void Dispose()
        {
            // Dispose(true) releases the native block, and SuppressFinalize keeps the finalizer
            // from calling DestroyBonusParams again.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

/*
 * Wraps a 96-byte native fuel operation result block behind
 * IGkFuelBusinessSberbankOperationResultParams. Its sums and storno flag are read from the same
 * offsets as the progress block: money units at 16 and 40, and bit 6 of the first word. Getters
 * copy these into caller-supplied updatable values after fetching the block through GetNativeData.
 * A null block yields a cleared sum with InvalidArg, or a false flag.
 * Module1.InitFuelOperationResult builds the block in the constructor.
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
    unsafe partial class CFuelBusinessSberbankOperationResultParamsCli
        : IGkFuelBusinessSberbankOperationResultParams, IDisposable
    {
        private Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* m_NativeData;
        private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;

        public CFuelBusinessSberbankOperationResultParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            // 96 bytes are requested. The getters here touch only the first word and the money
            // units at 16 and 40.
            Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* pData = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult*)global::Module1.@new(96u);
            try
            {
                if (pData != null)
                {
                    // The initializer's return value, not the raw allocation, becomes the block
                    // the getters read.
                    m_NativeData = global::Module1.InitFuelOperationResult(pData);
                }
            }
            catch
            {
                // A throw from InitFuelOperationResult frees the block before propagating, so
                // construction fails without leaking.
                global::Module1.delete(pData);
                throw;
            }
        }

        /// <summary>
        /// The new sum comes from the CMoneyUnit at offset 16. The helper's Result is returned
        /// unchanged.
        /// </summary>
        public virtual unsafe global::CoreCli.Result GetNewMoneySum(global::LibCoreCli.IUpdatableValue<global::CoreCs.Units.common.v2.MeasureData<global::CoreCs.Units.common.v2.concrete.ISum>> Value)
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* pData = GetNativeData();
            // Clearing Value keeps it from still carrying a previous sum when InvalidArg is
            // returned.
            if(pData == null)
            {
                global::VelveTo.UpdatableValueHelper.ClearSum(Value);
                return (global::CoreCli.Result)(global::CoreCli.ResCode.InvalidArg);
            }
            return global::VelveTo.UpdatableValueHelper.Update((global::Selsavio.GkTypes.CMoneyUnit*)(((byte*)pData) + 16), Value);
        }

        /// <summary>
        /// The old sum comes from the CMoneyUnit at offset 40.
        /// </summary>
        public virtual unsafe global::CoreCli.Result GetOldMoneySum(global::LibCoreCli.IUpdatableValue<global::CoreCs.Units.common.v2.MeasureData<global::CoreCs.Units.common.v2.concrete.ISum>> Value)
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* pData = GetNativeData();
            if(pData == null)
            {
                global::VelveTo.UpdatableValueHelper.ClearSum(Value);
                return (global::CoreCli.Result)(global::CoreCli.ResCode.InvalidArg);
            }
            return global::VelveTo.UpdatableValueHelper.Update((global::Selsavio.GkTypes.CMoneyUnit*)(((byte*)pData) + 40), Value);
        }

        /// <summary>
        /// The flag is (word0 &gt;&gt; 6) &amp; 1. For example, 0x40 gives 1, which is true, and
        /// 0x80 gives 0, which is false.
        /// </summary>
        public virtual unsafe global::CoreCli.Result GetStorno(global::LibCoreCli.IUpdatableValue<bool> Value)
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* pData = GetNativeData();
            if(pData == null)
            {
                // A missing block writes false and returns SetBool's result, so this getter does
                // not signal InvalidArg.
                return global::VelveTo.UpdateHelper.SetBool(Value, false);
            }
            uint uVar = (((*(uint*)pData) >> 6) & unchecked(1));
            return global::VelveTo.UpdateHelper.SetBool(Value, (uVar) != (0));
        }

        #region IDisposable members

        public void Dispose()
        {
            // Dispose(true) releases state, and SuppressFinalize prevents a second release from
            // the finalizer.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

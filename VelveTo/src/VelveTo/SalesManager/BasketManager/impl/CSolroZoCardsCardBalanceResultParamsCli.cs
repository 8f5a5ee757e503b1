/*
 * Wraps a 208-byte native card balance result block behind IGkSolroZoCardsCardBalanceResultParams.
 * Scalar getters copy a card type, a sum limit and an available bonus amount from fixed byte
 * offsets into caller-supplied updatable values. They clear or default those values when
 * GetNativeData yields null. Count getters read pairs of 32-bit addresses that bound contiguous
 * runs of elements and turn the byte distance into an element count, returning 0 for a null block.
 * Module1.InitCardBalanceResult builds the block.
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
    unsafe partial class CSolroZoCardsCardBalanceResultParamsCli
        : IGkSolroZoCardsCardBalanceResultParams, IDisposable
    {
        private Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* m_NativeData;
        private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;

        public CSolroZoCardsCardBalanceResultParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            // The 208 bytes must cover the furthest field read here, the address pair at 192 and
            // 196.
            Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* pData = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult*)global::Module1.@new(208u);
            try
            {
                if (pData != null)
                {
                    // The pointer returned by InitCardBalanceResult is the one every getter reads.
                    m_NativeData = global::Module1.InitCardBalanceResult(pData);
                }
            }
            catch
            {
                // If InitCardBalanceResult throws, the allocation is freed and the exception
                // rethrown, so the object never holds a bad block.
                global::Module1.delete(pData);
                throw;
            }
        }

        /// <summary>
        /// The uint at offset 40 is cast straight to TSolroZoCardsTypes with no range check, so any
        /// stored number passes through as an enum value.
        /// </summary>
        public virtual unsafe global::CoreCli.Result GetCardType(global::LibCoreCli.IUpdatableValue<Nullable<global::VelveTo.SalesManager.BasketManager.TSolroZoCardsTypes>> Value)
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* pData = GetNativeData();
            Nullable<global::VelveTo.SalesManager.BasketManager.TSolroZoCardsTypes> uVal;
            if(pData == null)
            {
                // A null block still produces a Nullable that has a value: the enum's zero member,
                // not an empty Nullable.
                Nullable<global::VelveTo.SalesManager.BasketManager.TSolroZoCardsTypes> uVal1 = default(global::VelveTo.SalesManager.BasketManager.TSolroZoCardsTypes);
                return global::VelveTo.UpdateHelper.SetNullableSolroZoCardType(Value, uVal1);
            }
            else
            {
                // The raw word is wrapped in a non-null Nullable, so this path never reports an
                // absent card type.
                uVal =(global::VelveTo.SalesManager.BasketManager.TSolroZoCardsTypes)(*(uint*)(((byte*)pData) + 40));
            }
            return global::VelveTo.UpdateHelper.SetNullableSolroZoCardType(Value, uVal);
        }

        /// <summary>
        /// The limit is the CMoneyUnit at offset 128. The method returns void, so the Result from
        /// Update is discarded.
        /// </summary>
        public virtual unsafe void GetTotalSumLimit(global::LibCoreCli.IUpdatableValue<global::CoreCs.Units.common.v2.MeasureData<global::CoreCs.Units.common.v2.concrete.ISum>> Value)
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* pData = GetNativeData();
            if(pData == null)
            {
                global::VelveTo.UpdatableValueHelper.ClearSum(Value);
                return ;
            }
            else
            {
                global::VelveTo.UpdatableValueHelper.Update((global::Selsavio.GkTypes.CMoneyUnit*)(((byte*)pData) + 128), Value);
            }
        }

        /// <summary>
        /// Available bonuses are read from the CBonus at offset 152 through UpdateFromBonusSum. A
        /// null block clears the sum.
        /// </summary>
        public virtual unsafe void GetTotalAvailableBonuses(global::LibCoreCli.IUpdatableValue<global::CoreCs.Units.common.v2.MeasureData<global::CoreCs.Units.common.v2.concrete.ISum>> Value)
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* pData = GetNativeData();
            if(pData == null)
            {
                global::VelveTo.UpdatableValueHelper.ClearSum(Value);
                return ;
            }
            else
            {
                global::VelveTo.UpdatableValueHelper.UpdateFromBonusSum((global::Selsavio.GkTypes.CBonus*)(((byte*)pData) + 152), Value);
            }
        }

        /// <summary>
        /// The words at offsets 108 and 112 are taken as the start and end addresses of a run of
        /// 12-byte elements. For example, start 0x1000 and end 0x1024 give 36 / 12 = 3.
        /// </summary>
        public virtual unsafe uint GetDepartmentsCount()
        {
            uint result;
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* pData = GetNativeData();
            if(pData == null)
            {
                result = 0u;
            }
            else
            {
                // The byte difference is computed and divided as int, then cast to uint. Equal
                // addresses, meaning an empty run, give 0.
                result = (uint)((*(int*)((((byte*)pData) + 108) + 4) - *(int*)(((byte*)pData) + 108)) / 12);
            }
            return result;
        }

        /// <summary>
        /// The pair at offsets 76 and 80 bounds 64-byte elements, so shifting right by 6 divides by
        /// 64. A 128-byte span gives 2.
        /// </summary>
        public virtual unsafe uint GetFuelInfosCount()
        {
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* pData = GetNativeData();
            return ((pData != null) ? (uint)((*(int*)((((byte*)pData) + 76) + 4) - *(int*)(((byte*)pData) + 76)) >> 6) : (0u));
        }

        /// <summary>
        /// The pair at offsets 192 and 196 bounds a run of 12-byte elements. The division works as
        /// in GetDepartmentsCount.
        /// </summary>
        public virtual unsafe uint GetConflictedDepartmentsCount()
        {
            uint result;
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* pData = GetNativeData();
            if(pData == null)
            {
                result = 0u;
            }
            else
            {
                // For example, a span of 24 bytes yields 2 conflicted departments.
                result = (uint)((*(int*)((((byte*)pData) + 192) + 4) - *(int*)(((byte*)pData) + 192)) / 12);
            }
            return result;
        }

        /// <summary>
        /// The pair at offsets 176 and 180, just before the conflicted departments pair, bounds
        /// another run of 12-byte elements.
        /// </summary>
        public virtual unsafe uint GetConflictedFuelKindsCount()
        {
            uint result;
            global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* pData = GetNativeData();
            if(pData == null)
            {
                result = 0u;
            }
            else
            {
                result = (uint)((*(int*)((((byte*)pData) + 176) + 4) - *(int*)(((byte*)pData) + 176)) / 12);
            }
            return result;
        }

        #region IDisposable members

        public void Dispose()
        {
            // Dispose(true) handles release, and the following SuppressFinalize stops the
            // finalizer from repeating it.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

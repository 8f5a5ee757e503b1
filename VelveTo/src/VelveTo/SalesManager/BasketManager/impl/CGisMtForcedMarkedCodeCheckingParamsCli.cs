/*
 * Allocates a 12-byte native block and fills its fields by hand instead of calling a native
 * constructor, keeping the basket notifications object alongside. The int at offset 0 ends as
 * zero, and the int at offset 4 ends with a fixed bit pattern. If anything throws during setup,
 * the block is freed; Dispose defers to Dispose(bool).
 */
namespace VelveTo.SalesManager.BasketManager.impl
{
    using System;
    using static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions;
    using VelveTo.SalesManager.impl;
    using VelveTo.SalesManager.BasketManager;
    using CoreCli;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;

    /// <summary>
    /// Параметры операции проверки кода маркировки, заполненного в примечании к продаже товара.
    /// </summary>
    internal partial class CGisMtForcedMarkedCodeCheckingParamsCli :
        IGkGisMtForcedMarkedCodeCheckingParams, IDisposable
    {
        #region Private Data Members

        /// <summary>
        /// Нативные параметры.
        /// </summary>
        unsafe CGisMtForcedMarkedCodeChecking* m_NativeData;

        /// <summary>
        /// Нотификации корзины.
        /// </summary>
        CBasketNotificationsCli m_BasketNotifications;

        #endregion

        #region Public Methods

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="BasketNotifications">Нотификации корзины.</param>
        public unsafe CGisMtForcedMarkedCodeCheckingParamsCli
            (CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            var NativeData = (CGisMtForcedMarkedCodeChecking*)Module1.@new(12u);
            try
            {
                if ( NativeData != null )
                {
                    // The block is written as two ints, at offsets 0 and 4. The remaining 4 bytes
                    // of the 12 are not written here.
                    int* Header = (int*)NativeData;
                    // Starting from 0, this int ends as 0xA38. Clearing 0x35C6 and then setting
                    // 0xA38 gives 0xA38. The later clears of 0x7FFC000 and of bit 0 touch none of
                    // the bits that are set.
                    int* OperationProgress = (int*)( (byte*)NativeData + 4 );
                    *Header = 0;
                    *OperationProgress = 0;
                    *OperationProgress = *OperationProgress & ~0x35C6 | 0xA38;
                    *OperationProgress = *OperationProgress & ~0x7FFC000;
                    *Header = 0;
                    *OperationProgress = *OperationProgress & ~1;
                    *Header = 0;
                    *OperationProgress = *OperationProgress & ~1;
                }
                // This runs even when the block is null, so a failed allocation leaves
                // m_NativeData null.
                m_NativeData = NativeData;
            }
            catch
            {
                Module1.delete(NativeData);
                throw;
            }
        }

        #region Dispose

        /// <summary>
        /// Реализует IDisposable
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        #endregion

        #endregion
    }
}

/*
 * Allocates a 72-byte native block, builds it with the matching native constructor, and keeps the
 * basket notifications object passed in. Dispose defers cleanup to Dispose(bool) and then stops
 * finalization.
 */
namespace VelveTo.SalesManager.BasketManager.impl
{
    using System;
    using static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions;
    using VelveTo.SalesManager.impl;
    using CoreCli;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;

    /// <summary>
    /// Параметры.
    /// </summary>
    internal partial class CGisMtForcedMarkedCodeCheckFailedParamsCli : IGkGisMtForcedMarkedCodeCheckFailedParams, IDisposable
    {
        #region Private Data Members

        /// <summary>
        /// Нативные параметры.
        /// </summary>
        unsafe CGisMtForcedMarkedCodeCheckFailed* m_NativeData;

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
        public unsafe CGisMtForcedMarkedCodeCheckFailedParamsCli
            (CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            var NativeData = (CGisMtForcedMarkedCodeCheckFailed*)Module1.@new(72u);
            try
            {
                // Construction runs only on a non-null block, and its returned pointer becomes
                // m_NativeData, so a null allocation leaves the field null.
                m_NativeData = NativeData != null
                    ? Module1.ConstructGisMtForcedMarkedCodeCheckFailed(NativeData)
                    : null;
            }
            catch
            {
                // If the native constructor throws, the raw block is freed here and the exception
                // is rethrown, so a half-built object holds no memory.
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
            // Suppressing finalization after the explicit Dispose(true) keeps the runtime from
            // finalizing this object later.
            System.GC.SuppressFinalize(this);
        }

        #endregion

        #endregion
    }
}

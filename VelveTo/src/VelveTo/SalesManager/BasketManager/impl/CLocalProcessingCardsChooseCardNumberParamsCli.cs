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
    /// Параметры действия Получить набор номеров локальных карт, необходимых для активации (для ввода
    /// кладовщиком).
    /// </summary>
    internal partial class CLocalProcessingCardsChooseCardNumberParamsCli
        : IGkLocalProcessingCardsChooseCardNumberParams, IDisposable
    {
        #region Private Data Members

        /// <summary>
        /// Нативные параметры.
        /// </summary>
        unsafe CLocalProcessingCardsChooseCardNumber* m_NativeData;

        /// <summary>
        /// Нотификации корзины.
        /// </summary>
        CBasketNotificationsCli m_BasketNotifications;

        #endregion

        #region Public Methods

        /// <summary>
        /// Читает количество групп карт белого списка.
        /// </summary>
        /// <returns>Возвращает значение.</returns>
        public virtual uint GetCardGroupsWhiteListCount ( ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null )
                return 0;
            int* CardGroupsWhiteList = (int*)NativeData;
            return (uint)( ( CardGroupsWhiteList[1] - CardGroupsWhiteList[0] ) / 12 );
        } }

        /// <summary>
        /// Читает количество групп карт черного списка.
        /// </summary>
        /// <returns>Возвращает значение.</returns>
        public virtual uint GetCardGroupsBlackListCount ( ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null )
                return 0;
            int* CardGroupsBlackList = (int*)( (byte*)NativeData + 16 );
            return (uint)( ( CardGroupsBlackList[1] - CardGroupsBlackList[0] ) / 12 );
        } }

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

namespace VelveTo.SalesManager.BasketManager.impl
{
    using System;
    using static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions;
    using Selsavio.GkTypes;
    using VelveTo.SalesManager.impl;
    using VelveTo.SalesManager.BasketManager;
    using CoreCli;
    using LibCoreCli;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;

    /// <summary>
    /// Параметры результата операции терминала литрового фонда.
    /// </summary>
    internal partial class CLitreFundTerminalOperationResultParamsCli
        : IGkLitreFundTerminalOperationResultParams, IDisposable
    {
        #region Private Data Members

        /// <summary>
        /// Нативные параметры.
        /// </summary>
        unsafe CLitreFundTerminalOperationResult* m_NativeData;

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
        public unsafe CLitreFundTerminalOperationResultParamsCli
            (CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            var NativeData = (CLitreFundTerminalOperationResult*)Module1.@new(112u);
            try
            {
                m_NativeData = NativeData != null
                    ? Module1.ConstructLitreFundTerminalOperationResult(NativeData)
                    : null;
            }
            catch
            {
                Module1.delete(NativeData);
                throw;
            }
        }

        /// <summary>
        /// Читает Новое прочитанное количество топлива в резервуаре.
        /// </summary>
        /// <param name="Value">Помещает сюда значение.</param>
        /// <returns>Возвращает код ошибки.</returns>
        public virtual Result GetNewFuelVolume ( IUpdatableValue<MeasureData<IVolume>> Value ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null )
            {
                UpdatableValueHelper.ClearVolume( Value );
                return (Result)ResCode.NoData;
            }
            return UpdatableValueHelper.UpdateFromFuelVolume(
                (CFuelVolumeUnit*)( (byte*)NativeData + 32 ), Value );
        } }

        /// <summary>
        /// Читает Старое количество топлива в резервуаре.
        /// </summary>
        /// <param name="Value">Помещает сюда значение.</param>
        /// <returns>Возвращает код ошибки.</returns>
        public virtual Result GetOldFuelVolume ( IUpdatableValue<MeasureData<IVolume>> Value ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null )
            {
                UpdatableValueHelper.ClearVolume( Value );
                return (Result)ResCode.NoData;
            }
            return UpdatableValueHelper.UpdateFromFuelVolume(
                (CFuelVolumeUnit*)( (byte*)NativeData + 56 ), Value );
        } }

        /// <summary>
        /// Читает Сторнировать в чеке объем выданного топлива.
        /// </summary>
        /// <param name="Value">Помещает сюда значение.</param>
        /// <returns>Возвращает код ошибки.</returns>
        public virtual Result GetStorno ( IUpdatableValue<bool> Value ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null )
                return UpdateHelper.SetBool( Value, false );
            var Flags = *(uint*)NativeData;
            return UpdateHelper.SetBool( Value, ( Flags >> 6 & 1 ) != 0 );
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

/*
 * Allocates and builds a 128-byte native record, then reads it through fixed byte offsets: a money
 * value at 88 and two counted ranges at 56 and 112. Each reader calls GetNativeData first; when
 * that gives null, it clears the output or returns 0 without touching memory. Counts come from two
 * 32-bit ints taken as the start and end of a range, divided by the size of an entry. Dispose
 * defers to Dispose(bool).
 */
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
    /// Параметры действия Получить результат активации локальных карт.
    /// </summary>
    internal partial class CLocalProcessingCardsActivationResultParamsCli
        : IGkLocalProcessingCardsActivationResultParams, IDisposable
    {
        #region Private Data Members

        /// <summary>
        /// Нативные параметры.
        /// </summary>
        unsafe CLocalProcessingCardsActivationResult* m_NativeData;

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
        public unsafe CLocalProcessingCardsActivationResultParamsCli
            (CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            var NativeData = (CLocalProcessingCardsActivationResult*)Module1.@new(128u);
            try
            {
                // A null allocation skips construction and leaves m_NativeData null, and the
                // readers below handle that case.
                m_NativeData = NativeData != null
                    ? Module1.ConstructLocalProcessingCardsActivationResult(NativeData)
                    : null;
            }
            catch
            {
                Module1.delete(NativeData);
                throw;
            }
        }

        /// <summary>
        /// Читает Лимит на общую стоимость покупки.
        /// </summary>
        /// <param name="Value">Помещает сюда значение.</param>
        public virtual void GetTotalSumLimit ( IUpdatableValue<MeasureData<ISum>> Value ) { unsafe {
            var NativeData = GetNativeData();
            // With no native data the sum output is cleared; otherwise Update reads the money unit
            // at offset 88.
            if ( NativeData == null )
                UpdatableValueHelper.ClearSum( Value );
            else
                UpdatableValueHelper.Update( (CMoneyUnit*)( (byte*)NativeData + 88 ), Value );
        } }

        /// <summary>
        /// Читает Количество информаций по топливу.
        /// </summary>
        /// <returns>Возвращает значение.</returns>
        public virtual uint GetFuelInfosCount ( ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null )
                return 0;
            int* FuelInfos = (int*)( (byte*)NativeData + 56 );
            // Subtraction binds tighter than >>, so this is (end - start) >> 6, a division by 64.
            // Start 1000 and end 1192 give 192 >> 6 = 3 entries, and an empty range gives 0.
            return (uint)( FuelInfos[1] - FuelInfos[0] >> 6 );
        } }

        /// <summary>
        /// Читает количество конфликтующих видов топлива.
        /// </summary>
        /// <returns>Возвращает значение.</returns>
        public virtual uint GetConflictedFuelKindsCount ( ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null )
                return 0;
            int* ConflictedFuelKinds = (int*)( (byte*)NativeData + 112 );
            // This uses the same range rule as GetFuelInfosCount, but with 12-byte entries and
            // plain division: start 2000 and end 2036 give 36 / 12 = 3.
            return (uint)( ( ConflictedFuelKinds[1] - ConflictedFuelKinds[0] ) / 12 );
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

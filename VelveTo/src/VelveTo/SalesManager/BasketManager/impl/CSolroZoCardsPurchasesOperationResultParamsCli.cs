namespace VelveTo.SalesManager.BasketManager.impl
{
    using System;
    using static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions;
    using Selsavio.GkTypes;
    using VelveTo.SalesManager.impl;
    using CoreCli;
    using LibCoreCli;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;

    /// <summary>
    /// Параметры результата операции с покупками по картам SolroZo.
    /// </summary>
    internal partial class CSolroZoCardsPurchasesOperationResultParamsCli : IGkSolroZoCardsPurchasesOperationResultParams, IDisposable
    {
        #region Private Data Members

        /// <summary>
        /// Нативные параметры.
        /// </summary>
        unsafe CSolroZoCardsPurchasesOperationResult* m_NativeData;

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
        public unsafe CSolroZoCardsPurchasesOperationResultParamsCli
            (CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            var NativeData = (CSolroZoCardsPurchasesOperationResult*)Module1.@new(92u);
            try
            {
                m_NativeData = NativeData != null
                    ? Module1.ConstructSolroZoCardsPurchasesOperationResult(NativeData)
                    : null;
            }
            catch
            {
                Module1.delete(NativeData);
                throw;
            }
        }

        /// <summary>
        /// Читает Тип карты для операции.
        /// </summary>
        /// <param name="Value">Помещает сюда значение.</param>
        /// <returns>Возвращает код ошибки.</returns>
        public virtual Result GetCardType ( IUpdatableValue<TSolroZoCardsTypes?> Value ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null )
                return UpdateHelper.SetNullableSolroZoCardType( Value,
                    (TSolroZoCardsTypes?)TSolroZoCardsTypes.SolroZoCardsTypeUndefined );
            return UpdateHelper.SetNullableSolroZoCardType( Value,
                (TSolroZoCardsTypes?)(TSolroZoCardsTypes)( *(int*)( (byte*)NativeData + 40 ) ) );
        } }

        /// <summary>
        /// Читает колличество покупок.
        /// </summary>
        /// <returns>Возвращает значение.</returns>
        public virtual uint GetPurchasesCount ( ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null )
                return 0;
            int* Purchases = (int*)( (byte*)NativeData + 44 );
            return (uint)( ( Purchases[1] - Purchases[0] ) / 200 );
        } }

        /// <summary>
        /// Читает Количество товара.
        /// </summary>
        /// <param name="Index">Индекс покупки.</param>
        /// <param name="Value">Помещает сюда значение.</param>
        public virtual void GetQuantity ( UInt32 Index, IUpdatableValue<MeasureData<IQuantity>> Value ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null ) { UpdatableValueHelper.ClearQuantity( Value ); return; }
            UpdatableValueHelper.UpdateFromSalableQuantity( (CSalableUnit*)( *(int*)( (byte*)NativeData + 44 ) +
                (int)( Index * 200u ) + 40 ), Value );
        } }
        
        /// <summary>
        /// Читает Оптовая цена учитывающая налоги.
        /// </summary>
        /// <param name="Index">Индекс покупки.</param>
        /// <param name="Value">Помещает сюда значение.</param>
        public virtual void GetBPrice ( UInt32 Index, IUpdatableValue<MeasureData<IPrice>> Value ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null ) { UpdatableValueHelper.ClearPrice( Value ); return; }
            UpdatableValueHelper.UpdateFromPriceUnit( (CPriceUnit*)( *(int*)( (byte*)NativeData + 44 ) +
                (int)( Index * 200u ) + 64 ), Value );
        } }

        
        /// <summary>
        /// Читает Сумма покупки по цене продажи.
        /// </summary>
        /// <param name="Index">Индекс покупки.</param>
        /// <param name="Value">Помещает сюда значение.</param>
        public virtual void GetSaleSum ( UInt32 Index, IUpdatableValue<MeasureData<ISum>> Value ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null ) { UpdatableValueHelper.ClearSum( Value ); return; }
            UpdatableValueHelper.Update( (CMoneyUnit*)( *(int*)( (byte*)NativeData + 44 ) +
                (int)( Index * 200u ) + 88 ), Value );
        } }

        
        /// <summary>
        /// Читает количество бонусов.
        /// </summary>
        /// <param name="Index">Индекс покупки.</param>
        /// <param name="Value">Помещает сюда значение.</param>
        public virtual void GetBonusCount ( UInt32 Index, IUpdatableValue<MeasureData<ISum>> Value ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null ) { UpdatableValueHelper.ClearSum( Value ); return; }
            UpdatableValueHelper.UpdateFromBonusSum( (CBonus*)( *(int*)( (byte*)NativeData + 44 ) +
                (int)( Index * 200u ) + 112 ), Value );
        } }

        
        /// <summary>
        /// Читает бонусы, начисленные за покупку.
        /// </summary>
        /// <param name="Index">Индекс покупки.</param>
        /// <param name="Value">Помещает сюда значение.</param>
        public virtual void GetBonusCountAdd ( UInt32 Index, IUpdatableValue<MeasureData<ISum>> Value ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null ) { UpdatableValueHelper.ClearSum( Value ); return; }
            UpdatableValueHelper.UpdateFromBonusSum( (CBonus*)( *(int*)( (byte*)NativeData + 44 ) +
                (int)( Index * 200u ) + 136 ), Value );
        } }

        
        /// <summary>
        /// Читает бонусы, истраченные на покупке.
        /// </summary>
        /// <param name="Index">Индекс покупки.</param>
        /// <param name="Value">Помещает сюда значение.</param>
        public virtual void GetBonusCountSub ( UInt32 Index, IUpdatableValue<MeasureData<ISum>> Value ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null ) { UpdatableValueHelper.ClearSum( Value ); return; }
            UpdatableValueHelper.UpdateFromBonusSum( (CBonus*)( *(int*)( (byte*)NativeData + 44 ) +
                (int)( Index * 200u ) + 160 ), Value );
        } }
        
        /// <summary>
        /// Читает Количество скидок
        /// </summary>
        /// <param name="Index">Индекс покупки.</param>
        /// <returns>Возвращает значение.</returns>
        public virtual uint GetDiscountsCount ( UInt32 Index ) { unsafe {
            var NativeData = GetNativeData();
            if ( NativeData == null )
                return 0;
            int* Discounts = (int*)( *(int*)( (byte*)NativeData + 44 ) + (int)( Index * 200u ) + 184 );
            return (uint)( ( Discounts[1] - Discounts[0] ) / 48 );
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

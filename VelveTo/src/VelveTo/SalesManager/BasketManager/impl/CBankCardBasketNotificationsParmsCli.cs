/*
 * Wraps native sales-basket notification parameter blocks so managed code can read them through
 * the IGk…Params interfaces. Most classes allocate a fixed-size native block in their constructor
 * and fill it through a Module1 initializer or inline field setup. They keep the resulting pointer
 * in m_NativeData, and their getters fetch it again through GetNativeData before copying a field
 * into the caller's IUpdatableValue. When that pointer is null, getters fall back to a cleared sum
 * or price, false, zero or the enum default instead of reading memory. Release goes through
 * Dispose(), which runs Dispose(true) and then suppresses finalization.
 */
using CoreCli;
using LibCoreCli;
using System;

using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager.impl
{
    using SalesManager.impl;

unsafe internal partial class CBankCardAuthorizationProgressParamsCli: IGkBankCardAuthorizationProgressParams, IDisposable
{
    /// <summary>
    /// Pointer to the native authorization-progress block that the constructor creates; it stays
    /// null if the allocation returned null.
    /// </summary>
    unsafe private global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* m_NativeData;
    /// <summary>
    /// The notifications object passed to the constructor, kept for the lifetime of this wrapper.
    /// </summary>
    private CBasketNotificationsCli m_BasketNotifications;
    

    /// <summary>
    /// Allocates and initializes the native block. The allocation is released again only if
    /// InitBankCardAuthorizationProgress throws.
    /// </summary>
    public unsafe CBankCardAuthorizationProgressParamsCli(CBasketNotificationsCli BasketNotifications)
    { m_BasketNotifications = BasketNotifications;
      // Requests a fixed 96-byte native block; the cast only reinterprets the raw allocation as
      // the progress structure.
      var p = (global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress*)Module1.@new(96u);
      // Becomes true only once the try body finishes, so the finally block can tell a thrown
      // initializer apart from normal completion.
      bool constructed = false;
      try
      {
          // A null allocation skips initialization and leaves m_NativeData null, so every getter
          // later takes its fallback branch.
          if (p != null)
              m_NativeData = Module1.InitBankCardAuthorizationProgress(p);
          constructed = true;
      }
      finally
      {
          // Frees the raw block only when the initializer threw; on success ownership has passed
          // to m_NativeData.
          if (!constructed)
              Module1.delete(p);
      }
    }

   unsafe private void
   FinalizeNativeData()
   {
       // Passes the field itself by reference rather than a copy of the pointer, so the callee
       // works on the stored pointer directly.
       Module1.DeleteBankCardAuthorizationProgress(ref m_NativeData);
   }

   unsafe private void
   DestroyNativeData()
   {
       // Makes the same call as FinalizeNativeData, so explicit disposal and the finalizer path
       // release the block identically.
       Module1.DeleteBankCardAuthorizationProgress(ref m_NativeData);
   }

   /// <summary>
   /// Standard dispose split: true comes from Dispose(), false from a finalizer; here both routes
   /// end in the same native delete.
   /// </summary>
   unsafe protected virtual void
   Dispose(Boolean disposing)
    {
        if (disposing)
           DestroyNativeData();
        else FinalizeNativeData();
    }

   public void Dispose()
   {
       // Releases the native block deterministically before finalization is suppressed.
       Dispose(true);
       // Removes this object from the finalization queue so the release is not attempted a second
       // time by the runtime.
       GC.SuppressFinalize(this);
   }

    #region Implementation
    unsafe public virtual CoreCli.Result
    /// <summary>
    /// получить значение параметра TBankCardAuthorizationProgressStates
    /// </summary>
    /// <param name="Value"> значение параметра </param>
    GetProgressState(LibCoreCli.IUpdatableValue<TBankCardAuthorizationProgressStates> Value)
    {
        // Re-reads the pointer on every call instead of caching it, so a released block is seen as
        // null here.
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* d = GetNativeData();
        if (d == null)
        {
            // With no native data the caller still gets a value: the enum's zero default, plus
            // whatever Result the helper returns.
            return UpdateHelper.SetCardAuthProgressState(Value, default(TBankCardAuthorizationProgressStates));
        }

        // Converts the native State field straight to the managed enum, so the two numbering
        // schemes must stay aligned.
        return UpdateHelper.SetCardAuthProgressState(Value, (TBankCardAuthorizationProgressStates)d->State);
    }

    unsafe public virtual void
    /// <summary>
    /// получить значение параметра newMoneySum
    /// </summary>
    /// <param name="Value"> значение параметра </param>
    GetNewMoneySum(LibCoreCli.IUpdatableValue<MeasureData<ISum>> Value)
    {
        // Same null-guarded pattern as GetProgressState, but it returns nothing, so the caller
        // cannot tell a cleared sum from a real one.
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* d = GetNativeData();
        if (d == null)
        {
            // Clears the caller's sum so that a stale value from an earlier call is not left
            // behind.
            UpdatableValueHelper.ClearSum(Value);
            return ;
        }

        // Passes the address of the embedded NewMoneyState field, so the helper reads it in place
        // inside the native block.
        UpdatableValueHelper.Update(&(d->NewMoneyState), Value);
    }

    unsafe public virtual void
    /// <summary>
    /// получить значение параметра oldMoneySum
    /// </summary>
    /// <param name="Value"> значение параметра </param>
    GetOldMoneySum(LibCoreCli.IUpdatableValue<MeasureData<ISum>> Value)
    {
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* d = GetNativeData();
        if (d == null)
        {
            UpdatableValueHelper.ClearSum(Value);
            return ;
        }

        // Reads OldMoneyState the same way; GetIsStorno below also keys off this field.
        UpdatableValueHelper.Update(&(d->OldMoneyState), Value);        
    }

    unsafe public virtual void
    /// <summary>
    /// получить значение параметра isStorno
    /// </summary>
    /// <param name="Value"> значение параметра </param>
     GetIsStorno(LibCoreCli.IUpdatableValue<Boolean> Value)
    {
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* d = GetNativeData();
        if (d == null)
        {
           UpdateHelper.SetBool(Value, false);
            return ;
        }

      // Reports true exactly when IsValueUnset returns false for OldMoneyState. For example, a
      // populated old sum yields true and an unset one yields false; the field is reinterpreted as
      // an AmbValue for the check.
      UpdateHelper.SetBool(Value, false==Module1.IsValueUnset((global::Selsavio.GkTypes.AmbValue*)&(d->OldMoneyState))?true:false);
         
    }
    #endregion
}

unsafe internal partial class CBankCardAuthorizationResultParamsCli: IGkBankCardAuthorizationResultParams, IDisposable
{
    /// <summary>
    /// Native authorization-result block; it has the same 96-byte size and lifecycle as the
    /// progress wrapper above.
    /// </summary>
    private global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* m_NativeData;
    private CBasketNotificationsCli m_BasketNotifications;

    public unsafe CBankCardAuthorizationResultParamsCli(CBasketNotificationsCli BasketNotifications)
    {
        m_BasketNotifications = BasketNotifications;
        // Allocates 96 bytes and frees them in the finally block only if
        // InitBankCardAuthorizationResult throws.
        var p = (global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult*)Module1.@new(96u);
        bool constructed = false;
        try
        {
            if (p != null)
                m_NativeData = Module1.InitBankCardAuthorizationResult(p);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete(p);
        }
    }

    public void Dispose()
    {
        // Runs the disposing branch first, then suppresses finalization so the block is not
        // released again.
        Dispose(true);
        GC.SuppressFinalize(this);
    }
#region Implementation
 
   unsafe public virtual void
    /// <summary>
    /// получить значение параметра newMoneySum
    /// </summary>
    /// <param name="Value"> значение параметра </param>
    GetNewMoneySum(LibCoreCli.IUpdatableValue<MeasureData<ISum>> Value)
    {
        // On a null pointer the sum is cleared and the method returns early; otherwise
        // NewMoneyState is copied into Value.
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* d = GetNativeData();
        if (d == null)
        {
            UpdatableValueHelper.ClearSum(Value);
            return ;
        }
        UpdatableValueHelper.Update(&(d->NewMoneyState), Value);
    } 

    unsafe public virtual void
    /// <summary>
    /// получить значение параметра oldMoneySum
    /// </summary>
    /// <param name="Value"> значение параметра </param>
    GetOldMoneySum(LibCoreCli.IUpdatableValue<MeasureData<ISum>> Value)
    {
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* d = GetNativeData();
        if (d == null)
        {
            UpdatableValueHelper.ClearSum(Value);
            return ;
        }
         UpdatableValueHelper.Update(&(d->OldMoneyState), Value);
    }

    unsafe public virtual void
    /// <summary>
    /// получить значение параметра isStorno
    /// </summary>
    /// <param name="Value"> значение параметра </param>
     GetIsStorno(LibCoreCli.IUpdatableValue<Boolean> Value)
    {
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* d = GetNativeData();
        if (d == null)
        {
           UpdateHelper.SetBool(Value, false);
            return ;
        }

      // Like the progress class, this reports storno as true whenever OldMoneyState is set,
      // regardless of NewMoneyState.
      UpdateHelper.SetBool(Value, false==Module1.IsValueUnset((global::Selsavio.GkTypes.AmbValue*)&(d->OldMoneyState))?true:false);
        
    } 
    #endregion
}

unsafe internal partial class CBankCardConfirmPaymentsRemoveParamsCli: IGkBankCardConfirmPaymentsRemoveParams, IDisposable
{
    /// <summary>
    /// Pointer to the native payments-remove block; only its PaymentEntities range is read in this
    /// class.
    /// </summary>
    unsafe private  global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardConfirmPaymentsRemove* m_NativeData;
    private CBasketNotificationsCli m_BasketNotifications;
    
    public unsafe CBankCardConfirmPaymentsRemoveParamsCli(CBasketNotificationsCli BasketNotifications)
    {    m_BasketNotifications = BasketNotifications;
     // Requests a 44-byte native block, freed here only if InitBankCardConfirmPaymentsRemove
     // throws.
     var p = (global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardConfirmPaymentsRemove*)Module1.@new(44u);
     bool constructed = false;
     try
     {
         if (p != null)
             m_NativeData = Module1.InitBankCardConfirmPaymentsRemove(p);
         constructed = true;
     }
     finally
     {
         if (!constructed)
             Module1.delete(p);
     }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    #region Implementation
        /// <summary>
        /// Returns 0 when there is no native data, so callers cannot distinguish missing data from
        /// an empty list.
        /// </summary>
        public unsafe virtual uint GetBankCardTerminalsCount()
        {
            var d = GetNativeData();
            if (d == null)
                return 0;

            // Counts entries as the byte distance from m_First to m_Last divided by 12, using
            // integer division. If m_Last is 36 bytes past m_First the result is 3, and an empty
            // range with m_First equal to m_Last gives 0.
            return (UInt32)(((int)d->PaymentEntities.m_Impl.m_Last - (int)d->PaymentEntities.m_Impl.m_First) / 12);
        }
    #endregion
}

unsafe internal partial class CBankCardPaymentSumTooLargeParamsCli: IGkBankCardPaymentSumTooLargeParams, IDisposable
{
    private global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge* m_NativeData;
    private CBasketNotificationsCli m_BasketNotifications;
    
    public unsafe CBankCardPaymentSumTooLargeParamsCli(CBasketNotificationsCli BasketNotifications)
    {
        m_BasketNotifications = BasketNotifications;
        // Unlike most wrappers, this one has no Init call: the two money fields are prepared
        // inline on the raw 48-byte block.
        var p = (global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge*)Module1.@new(48u);
        bool constructed = false;
        try
        {
            if (p != null)
            {
                // Both money units are initialized before the pointer is published to
                // m_NativeData, so the getters never see an uninitialized field.
                Module1.InitMoneyUnit(&(p->MinMoneyState));
                Module1.InitMoneyUnit(&(p->MaxMoneyState));
                // m_NativeData is assigned only after both InitMoneyUnit calls have succeeded.
                m_NativeData = p;
            }
            constructed = true;
        }
        finally
        {
            // If either InitMoneyUnit throws, the half-prepared block is freed and m_NativeData
            // stays null.
            if (!constructed)
                Module1.delete(p);
        }
    }

    unsafe public virtual CoreCli.Result
    /// <summary>
    /// получить значение параметра paymentSum
    /// </summary>
    /// <param name="Value"> значение параметра </param>
    GetPaymentSum(LibCoreCli.IUpdatableValue<MeasureData<ISum>> Value)
    {
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge* d = GetNativeData();
        if (d == null)
        {
            UpdatableValueHelper.ClearSum(Value);
            // Unlike the void sum getters, this one signals the missing pointer with OLD_POINTER
            // after clearing Value.
            return CoreCli.ResCode.OLD_POINTER;
        }

        // The payment sum is taken from the MinMoneyState field, and the helper's Result is passed
        // straight back to the caller.
        return UpdatableValueHelper.Update(&(d->MinMoneyState), Value);
    }

        
    unsafe public virtual CoreCli.Result
    /// <summary>
    /// получить значение параметра basketSum
    /// </summary>
    /// <param name="Value"> значение параметра </param>
    GetBasketSum(LibCoreCli.IUpdatableValue<MeasureData<ISum>> Value)
    {
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge* d = GetNativeData();
        if (d == null)
        {
            UpdatableValueHelper.ClearSum(Value);
            return CoreCli.ResCode.OLD_POINTER;
        }

        // The basket sum is taken from the MaxMoneyState field, mirroring GetPaymentSum.
        return UpdatableValueHelper.Update(&(d->MaxMoneyState), Value);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

unsafe internal partial class CBankCardPrepareForSumAuthorizationParamsCli: IGkBankCardPrepareForSumAuthorizationParams, IDisposable
{
    private global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* m_NativeData;
    private CBasketNotificationsCli m_BasketNotifications;

    public unsafe CBankCardPrepareForSumAuthorizationParamsCli(CBasketNotificationsCli BasketNotifications)
    { m_BasketNotifications = BasketNotifications;
    // Allocates an 80-byte block, freed only if InitBankCardPrepareForSumAuthorization throws.
    var p = (global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization*)Module1.@new(80u);
    bool constructed = false;
    try
    {
        if (p != null)
            m_NativeData = Module1.InitBankCardPrepareForSumAuthorization(p);
        constructed = true;
    }
    finally
    {
        if (!constructed)
            Module1.delete(p);
    }
    }

    unsafe public virtual void
    GetNewMoneySum(LibCoreCli.IUpdatableValue<MeasureData<ISum>> Value)
    {
        // Same fallback as the other sum getters: the sum is cleared and nothing is reported when
        // the pointer is null.
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* d = GetNativeData();
        if (d == null)
        {
            UpdatableValueHelper.ClearSum(Value);
            return;
        }

        UpdatableValueHelper.Update(&(d->NewMoneyState), Value);
         
        
    }

    unsafe public virtual void
    /// <summary>
    /// получить значение параметра oldMoneySum
    /// </summary>
    /// <param name="Value"> значение параметра </param>
    GetOldMoneySum(LibCoreCli.IUpdatableValue<MeasureData<ISum>> Value)
    {    
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* d = GetNativeData();
        if (d == null)
        {
            UpdatableValueHelper.ClearSum(Value);
            return;
        }

        UpdatableValueHelper.Update(&(d->OldMoneyState), Value);
         
        
    }

    unsafe public virtual void
    /// <summary>
    /// получить значение параметра isStorno
    /// </summary>
    /// <param name="Value"> значение параметра </param>
    GetIsStorno(LibCoreCli.IUpdatableValue<Boolean> Value)
    {
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* d = GetNativeData();

        // A missing block reports false, the same answer as a block whose old sum is unset.
        if (d == null)
        {
                 UpdateHelper.SetBool(Value, false);
                return ;
        }

      // True means IsValueUnset found OldMoneyState populated.
      UpdateHelper.SetBool(Value, false==Module1.IsValueUnset((global::Selsavio.GkTypes.AmbValue*)&(d->OldMoneyState))?true:false);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

unsafe internal partial class CBreakedPumpingWithThresholdDiscountParamsCli: IGkBreakedPumpingWithThresholdDiscountParams, IDisposable
{
    private global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount* m_NativeData;
    private CBasketNotificationsCli m_BasketNotifications;

    public unsafe CBreakedPumpingWithThresholdDiscountParamsCli(CBasketNotificationsCli BasketNotifications)
    {
        m_BasketNotifications = BasketNotifications;
        // Allocates a 40-byte block whose first two 32-bit words are set up by hand before the
        // money field is initialized.
        var p = (global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount*)Module1.@new(40u);
        bool constructed = false;
        try
        {
            if (p != null)
            {
                // Views the block's first word and the word at byte offset 4 as ints, so they can
                // be written directly.
                int* head = (int*)p;
                // The masking sequence below works as follows. After zeroing, (0 & -13767) | 2616
                // gives 2616. Masking with -134201345 leaves 2616 unchanged, because no bit of
                // 2616 is cleared by that mask. The final & -2 clears bit 0, which 2616 already
                // lacks. The word therefore ends at 2616 and the first word at 0.
                int* flags = (int*)((byte*)p + 4);
                *head = 0;
                *flags = 0;
                *flags = (*flags & -13767) | 2616;
                *flags = *flags & -134201345;
                *head = 0;
                *flags = *flags & -2;
                *head = 0;
                *flags = *flags & -2;
                // The money field is initialized after the header words and before the pointer is
                // stored, so GetMoneySum only ever sees a prepared unit.
                Module1.InitMoneyUnit(&(p->MoneyState));
                m_NativeData = p;
            }
            constructed = true;
        }
        finally
        {
            // Frees the block only if InitMoneyUnit threw; the header writes themselves cannot
            // throw.
            if (!constructed)
                Module1.delete(p);
        }
    }


    unsafe public virtual void
    /// <summary>
    /// получить значение параметра moneySum
    /// </summary>
    /// <param name="Value"> значение параметра </param>
    GetMoneySum(LibCoreCli.IUpdatableValue<MeasureData<ISum>> Value)
    {
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount* d = GetNativeData();
        if (d == null)
        {
            UpdatableValueHelper.ClearSum(Value);
            return ;
        }

        // Copies MoneyState, the single money value this wrapper exposes.
        UpdatableValueHelper.Update(&(d->MoneyState), Value);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

unsafe internal partial class CCardReadingExpiredParamsCli: IGkCardReadingExpiredParams, IDisposable
{

    private global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired* m_NativeData;
    private CBasketNotificationsCli m_BasketNotifications;
    public unsafe CCardReadingExpiredParamsCli(CBasketNotificationsCli BasketNotifications)
    {
        m_BasketNotifications = BasketNotifications;
         // Allocates 44 bytes, freed only if InitCardReadingExpired throws.
         var p = (global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired*)Module1.@new(44u);
         bool constructed = false;
         try
         {
             if (p != null)
                 m_NativeData = Module1.InitCardReadingExpired(p);
             constructed = true;
         }
         finally
         {
             if (!constructed)
                 Module1.delete(p);
         }
    }

    private void
    DestroyNativeData()
    {
        // Routes explicit disposal through FinalizeNativeData, so both Dispose branches perform
        // the same release.
        FinalizeNativeData();
    }

    unsafe protected virtual void
    Dispose(Boolean disposing)
    {
        // Either branch ends in FinalizeNativeData, so the disposing flag makes no difference to
        // what gets released.
        if( disposing)
          DestroyNativeData();
       else 
       FinalizeNativeData();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

}


internal unsafe partial class CChangingPayModeAfterPumpStartedParamsCli: IGkChangingPayModeAfterPumpStartedParams, IDisposable
{
    private global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChangingPayModeAfterPumpStarted* m_NativeData;
    private CBasketNotificationsCli m_BasketNotifications;
    
    public unsafe CChangingPayModeAfterPumpStartedParamsCli(CBasketNotificationsCli BasketNotifications)
   {

    m_BasketNotifications = BasketNotifications;
    // Allocates a 28-byte block, freed only if InitChangingPayModeAfterPumpStarted throws; a null
    // allocation leaves m_NativeData null.
    var p = (global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChangingPayModeAfterPumpStarted*)Module1.@new(28u);
    bool constructed = false;
    try
    {
        if (p != null)
            m_NativeData = Module1.InitChangingPayModeAfterPumpStarted(p);
        constructed = true;
    }
    finally
    {
        if (!constructed)
            Module1.delete(p);
    }
   }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

internal unsafe partial class CCheckingForcedMarkedCodeParamsCli: IGkCheckingForcedMarkedCodeParams, IDisposable
{
    private global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCheckingForcedMarkedCode* m_NativeData;
    private CBasketNotificationsCli m_BasketNotifications;

        public unsafe CCheckingForcedMarkedCodeParamsCli( CBasketNotificationsCli BasketNotifications)
        {
                m_BasketNotifications = BasketNotifications;
                 // Allocates a 24-byte block, freed only if InitCheckingForcedMarkedCode throws.
                 var p = (global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCheckingForcedMarkedCode*)Module1.@new(24u);
                 bool constructed = false;
                 try
                 {
                     if (p != null)
                         m_NativeData = Module1.InitCheckingForcedMarkedCode(p);
                     constructed = true;
                 }
                 finally
                 {
                     if (!constructed)
                         Module1.delete(p);
                 }
        }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

unsafe internal partial class CChooseForcedMarkedPriceParamsCli: IGkChooseForcedMarkedPriceParams, IDisposable
{

    private global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice* m_NativeData;
    private CBasketNotificationsCli m_BasketNotifications;
    public  unsafe CChooseForcedMarkedPriceParamsCli(CBasketNotificationsCli BasketNotifications)
        {
            m_BasketNotifications = BasketNotifications;
            // Allocates a 64-byte block, freed only if InitChooseForcedMarkedPrice throws.
            var p = (global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice*)Module1.@new(64u);
            bool constructed = false;
            try
            {
                if (p != null)
                    m_NativeData = Module1.InitChooseForcedMarkedPrice(p);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    Module1.delete(p);
            }
        }

    unsafe private void
    FinalizeNativeData()
    {
        // Deletes the block through the by-reference field, the same call that DestroyNativeData
        // makes.
        Module1.DeleteChooseForcedMarkedPrice(ref m_NativeData);
    }

    unsafe private void
    DestroyNativeData()
    {
        Module1.DeleteChooseForcedMarkedPrice(ref m_NativeData);
    }

    unsafe protected virtual void
      Dispose(Boolean disposing)
    {

        // Both branches reach DeleteChooseForcedMarkedPrice, so finalizer and explicit disposal
        // release the block the same way.
        if (disposing)
           DestroyNativeData();
        else FinalizeNativeData();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    #region Implementation
    public unsafe virtual CoreCli.Result
    /// <summary>
    /// получить значение параметра forcedMarkedPrice
    /// </summary>
    /// <param name="Value"> значение параметра </param>
        GetForcedMarkedPrice(LibCoreCli.IUpdatableValue<MeasureData<IPrice>> Value)
    {
        global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice* d = GetNativeData();
        if (d == null)
        {
            // Clears the price and returns OLD_POINTER, so callers can detect that no native data
            // was available.
            UpdatableValueHelper.ClearPrice(Value);
            return CoreCli.ResCode.OLD_POINTER;      
        }

        // Uses the price-specific helper on the embedded Price field and returns that helper's
        // Result unchanged.
        return VelveTo.UpdatableValueHelper.UpdateFromPriceUnit(&(d->Price), Value);
    }



    #endregion
}

internal unsafe partial class CEquipmentMonitorDataParamsCli: IGkEquipmentMonitorDataParams, IDisposable
{  private global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData* m_NativeData;
    /// <summary>
    /// Notifications object supplied to the wrapper; this class's pointer is read only through
    /// GetNativeData.
    /// </summary>
    private CBasketNotificationsCli m_BasketNotifications;

	  /// <summary>
	  /// Counts expired entries as the byte span of the ExpiredEquipments range divided by 40. For
	  /// example, a span of 120 bytes gives 3, and no data gives 0.
	  /// </summary>
	  unsafe public virtual UInt32
    GetExpiredEquipmentsCount()
    {
    global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData* d =GetNativeData();
    if (d == null)
                return 0;
            
    return (System.UInt32)(((int)d->ExpiredEquipments.m_Impl.m_Last-(int)d->ExpiredEquipments.m_Impl.m_First)/40);
        
    }

  unsafe public virtual UInt32
  GetWarningEquipmentsCount()
  {
    global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData* d = GetNativeData();
    if (d == null)
       return 0;

    // Same computation for WarningEquipments: a span of 80 bytes gives 2, and an empty range gives
    // 0.
    return (System.UInt32)(((int)d->WarningEquipments.m_Impl.m_Last - (int)d->WarningEquipments.m_Impl.m_First) / 40);
        
  }

  public void Dispose()
  {
      Dispose(true);
      GC.SuppressFinalize(this);
  }
}

unsafe internal partial class CErrorOccuredWhileGisMtCheckParamsCli: IGkErrorOccuredWhileGisMtCheckParams, IDisposable
{
    private global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck* m_NativeData;
    private CBasketNotificationsCli m_BasketNotifications;

    public unsafe CErrorOccuredWhileGisMtCheckParamsCli(CBasketNotificationsCli BasketNotifications)
    {
      m_BasketNotifications = BasketNotifications;
       // Allocates the largest block in this file, 104 bytes, freed only if
       // InitErrorOccuredWhileGisMtCheck throws.
       var p = (global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck*)Module1.@new(104u);
       bool constructed = false;
       try
       {
           if (p != null)
               m_NativeData = Module1.InitErrorOccuredWhileGisMtCheck(p);
           constructed = true;
       }
       finally
       {
           if (!constructed)
               Module1.delete(p);
       }
    }

    public void Dispose()
    {
        Dispose(true);
        // Suppresses finalization once Dispose(true) has run, matching every other wrapper in this
        // file.
        GC.SuppressFinalize(this);
    }
}
}

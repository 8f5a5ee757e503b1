/*
 * Holds shared static state for Module1: an index, a retry counter, an initialization flag,
 * several App.Progress.State values and an untyped pointer, each stored at a fixed address.
 */
using System;
using System.Runtime.CompilerServices;
static internal partial class Module1
{
    #region Fields

    /// <summary>
    /// The attribute keeps each field's storage at one address for its whole lifetime, so pointers
    /// taken to it stay valid.
    /// </summary>
    [FixedAddressValueType]
    static internal int SavedIndex;

    [FixedAddressValueType]
    static internal App.Progress.State CurrentState;

    [FixedAddressValueType]
    static internal bool IsInitialized;

    [FixedAddressValueType]
    static internal App.Progress.State PendingState;

    [FixedAddressValueType]
    static internal int RetryCount;

    [FixedAddressValueType]
    static internal App.Progress.State LastState;

    [FixedAddressValueType]
    static internal App.Progress.State FinalState;

    /// <summary>
    /// An untyped pointer, so reading or writing it needs an unsafe context.
    /// </summary>
    [FixedAddressValueType]
    unsafe static internal void* ExitHandle;

    #endregion
}

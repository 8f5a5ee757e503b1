/*
 * Wraps one value of any type behind the value interface. Value and the flags are plain settable
 * properties, and the flags start out false.
 */
using System;
using CoreCs.Values.common.Value;
using Catel.Data;

namespace GasKitUI.ViewModels.Helpers
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class DummyValue<T> : Catel.Data.ModelBase, IValue<T>
    {
        public T Value { get; set; }
        public DummyValue(T Value) { this.Value = Value; }
        public bool IsValueOriginal { get; set; }
        public event EventHandler ValueChanged;
        public bool CanEdit { get; set; }
        public bool CanView { get; set; }
        public object Clone()
        {
            return null;
        }
    }
}

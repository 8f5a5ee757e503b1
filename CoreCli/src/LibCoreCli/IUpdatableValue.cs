/*
 * A value holder receives a new value of type T together with its edit, view and change state.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;

namespace LibCoreCli
{
    public interface IUpdatableValue<T>
    {
        /// <summary>
        /// Omitted arguments default to editable, viewable and unchanged, with a null Errors list.
        /// The flags are marshalled as one-byte bools.
        /// </summary>
        void UpdateValue(
                               T Value, 
                               [MarshalAs(UnmanagedType.U1)] 
                               bool CanEdit = true, 
                               [MarshalAs(UnmanagedType.U1)] 
                               bool CanView = true, 
                               [MarshalAs(UnmanagedType.U1)]
                               bool IsChanged = false,
                               IList<Result> Errors = null
                           );
    }
}

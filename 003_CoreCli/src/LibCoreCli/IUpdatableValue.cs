using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;

namespace LibCoreCli
{
    public interface IUpdatableValue<T>
    {
        void UpdateValue(
                               T Value, 
                               [MarshalAs(UnmanagedType.U1)] 
                               bool CanEdit, 
                               [MarshalAs(UnmanagedType.U1)] 
                               bool CanView, 
                               [MarshalAs(UnmanagedType.U1)]
                               bool IsChanged,
                               IList<Result> Errors
                           );
    }
}

/*
 * Uses T for both base type arguments, so setter input passes through unconverted.
 */
using System.Diagnostics;

namespace CoreCs.Values.common.Value
{
    [DebuggerDisplay("Value = {Value}")]
    public class UpdatableValue<T> : UpdatableValue<T, T>
    {
        protected override T CovertSetterParamenter(T SetterParam)
        {
            return SetterParam;
        }
    }
}

using CoreCli;
using LibCoreCli;

namespace VelveTo
{
    // Conversions of the configurator wrappers: a native getter returns a ResCode and writes the
    // value through a pointer; the value reaches the updatable value only when the getter succeeded.
    partial class UpdateHelper
    {
        public static Result SetIfOk<T>(IUpdatableValue<T> ManagedValue, int NativeResult, T ManagedData)
        {
            Result result = new Result(NativeResult);
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            if (result)
                ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return result;
        }

        public static unsafe string ToManagedString(char* NativeString)
        {
            return NativeString == null ? null : new string(NativeString);
        }
    }
}

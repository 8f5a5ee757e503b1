/*
 * One validation problem, sortable against others and flagged as a warning or an error; Navigate
 * reports its outcome as a Result.
 */
using CoreCli;
using System;

namespace LibCsBaseControls.ValidationNavigationService {
    public interface IValidationError : IComparable<IValidationError> {
        bool IsWarning { get; }
        object Problem { get; }
        Result Navigate();
        IValidationError CreateGenericError();
    }
}

/*
 * Validation state of a model: observable nullable-bool flags for errors and warnings, plus
 * observable collections of error and warning Results.
 */
using CoreCs.Values.common.Value;
using CoreCli;
using System.Collections.ObjectModel;

namespace ObraLix.Models.Configuration.Common;

public interface IValidatableModel {
  IValue<bool?>                           HasValidationErrors   { get; }
  IValue<bool?>                           HasValidationWarnings { get; }
  ObservableCollection<Result>            Errors                { get; }
  ObservableCollection<Result>            Warnings              { get; }
}

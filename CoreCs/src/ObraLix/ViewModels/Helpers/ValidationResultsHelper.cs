/*
 * Declares the contract for a helper that gathers validation results, and a factory that makes one
 * helper per item. Callers register validatable objects, validatable models, whole observable
 * collections of either, or loose Result sets, and later remove them one by one or all at once.
 * The helper reports the outcome through the Errors and Warnings collections and two nullable
 * flags. It also takes part in the INotifyDataErrorInfo and warning-notification interfaces, and
 * it is disposable.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using LibCommonCs.Sys;
using CoreCs.Values.common.Value;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Catel.Data;
using System.Collections;
using CoreCli;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.ViewModels.Helpers;
public interface IValidationResultHelperFactory<TItem> {
  IValidationResultsHelper Create(TItem Item);
}

public interface IValidationResultsHelper: IDisposable, IValidatable, INotifyDataErrorInfo, INotifyDataWarningInfo {
  /// <summary>
  /// The flags are nullable, so they hold a third state besides true and false.
  /// </summary>
  IValue<bool?>                           HasValidationErrors   { get; }
  IValue<bool?>                           HasValidationWarnings { get; }
  ObservableCollection<Result>            Errors                { get; }
  ObservableCollection<Result>            Warnings              { get; }

  /// <summary>
  /// Plain sequences go through AddEnumerable and observable collections of models through
  /// AddValidatableModels, not through Add overloads.
  /// </summary>
  void Add(params IValidatable[]                        Validatable                     );
  void AddEnumerable(IEnumerable<IValidatable> Validatable                     );
  void Add(params IValidatableModel[]                   ValidatableModel                );
  void AddEnumerable(IEnumerable<IValidatableModel> ValidateableModel               );
  void Add<T>(ObservableCollection<T> Validatables                    ) where T: IValidatable;
  void Add(ObservableCollection<IValidatable> Validatables                    );
  void AddValidatableModels<T>(ObservableCollection<T> Validatables             )where T: IValidatableModel;
  void AddValidatableModels(ObservableCollection<IValidatableModel> ValidatableModels  );
  void Add(IValidatableModel ValidatableModel, IEnumerable<Result> Results)             ;
  void Add(IValidatable Validatable          , IEnumerable<Result> Results)             ;
  /// <summary>
  /// Taking one Result before the params array makes at least one result required.
  /// </summary>
  void Add(IValidatableModel ValidatableModel, Result Result, params Result[] Results);
  void Add(IValidatable Validatable          , Result Result, params Result[] Results);
  void Add( ObservableCollection<Result> Errors)                                        ;

  void Remove(params IValidatable[]                 Validatable                );
  void RemoveEnumerable(IEnumerable<IValidatable> Validatable                );
  void Remove(params IValidatableModel[]            ValidatableModel           );
  void Remove(IEnumerable<IValidatableModel>    ValidateableModel          );
  void Remove(ObservableCollection<IValidatable> Validatables                );
  void RemoveValidatableModels(ObservableCollection<IValidatableModel> Validatables    );
  void Remove<T>(ObservableCollection<T> Validatables)                     where T: IValidatable;
  void RemoveValidatableModels<T>(ObservableCollection<T> Validatables)          where T: IValidatableModel;
  void RemoveAll();

  /// <summary>
  /// Ignored results are kept in their own list, with a matching add and remove.
  /// </summary>
  void AddIgnoredResult    (params Result[] Result) ;
  void RemoveIgnoredResult (params Result[] Result) ;
}

using System;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.Common
{
    /// <summary> Интерфейс опосывает ошибки в значениях конфигурауемых свойств и их обработку.</summary>
	public interface IConfiguratorErrors
    {
        /// <summary> Признак того, что при конфигурировании есть ошибки.</summary>
        IValue<bool> HasError { get; }

        /// <summary> Признак того, что при конфигурировании есть предупрежения.</summary>
        IValue<bool> HasWarning { get; }

        /// <summary> Список ошибок от этого объекта.</summary>
        ObservableCollection<Result> Errors { get; }

        /// <summary> Список всех ошибок от сервисов кассы.</summary>
        ObservableCollection<Result> AllErrors { get; }

        /// <summary> Список всех предупреждений от сервисов кассы.</summary>
        ObservableCollection<Result> AllWarnings { get; }

        /// <summary> Событие возникает при изменении свойства <see cref="HasError"/>.</summary>
        event EventHandler HasErrorChanged;

        /// <summary> Событие возникает при изменении свойства <see cref="HasWarning"/>.</summary>
        event EventHandler HasWarningChanged;
    }
}

/*
 * Collects the settings of a background command through chained calls and turns them into an
 * AsyncCommand when built. Every callback is typed on TParamData. DataFactoryWithParam is the only
 * stored function that maps the command's TParam into that type. The executor factory and
 * dispatcher are kept only to be handed on. CanExecute and HandleException store optional
 * callbacks and return the builder; BuildItem goes to CreateCommand, which passes everything to
 * AsyncCommand<TParam, TParamData>.Create.
 */
using System;
using System.Windows.Input;

using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Builders;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;

using static CoreCli.CodeAssist;

namespace LibCsMvvm.Commands.impl
{
    /// <summary>
    /// T is the concrete builder interface returned by This, which keeps chained calls on the
    /// caller's builder type.
    /// </summary>
    public abstract class
        AsyncCommandBuilderBase<T, TParam, TParamData> : BuilderBase<T, ICommand<TParam>>, IAsyncCommandBuilderBase<T, TParam, TParamData>
        where T : class, IAsyncCommandBuilderBase<T, TParam, TParamData>
    {
#region Fields
        protected IEventInfoCollection m_CanExecuteUpdateDependencies;
        protected Action<TParamData, Result> m_ReactionOnForbiddenExecute;
        protected Func<TParamData, Result> m_CanExecuteFunction;
        protected Func<TParamData, Result> m_ConfirmExecuteFunction;
        protected Func<TParamData, Result> m_Execute;

        protected readonly string m_Tag;
        protected readonly ILog m_Log;
        protected readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// Turns the command parameter of type TParam into the TParamData value that the callback
        /// fields are typed on.
        /// </summary>
        protected readonly Func<TParam, TParamData> m_DataFactoryWithParam;
        /// <summary>
        /// Required, and only passed on to AsyncCommand.Create.
        /// </summary>
        protected readonly IAsyncExecutorFactory m_AsyncExecutorFactory;
        private Func<Exception, CommandExceptionSource, Result> m_ExceptionHandler;
#endregion


        [CoreCs.NotPublicAPI]
        protected internal
        AsyncCommandBuilderBase
        (
            Func<TParamData, Result>    Execute,
            Func<TParam, TParamData>    DataFactoryWithParam,
            string                      Tag,
            IDispatcherService          DispatcherService,
            IAsyncExecutorFactory       AsyncExecutorFactory,
            ILog                        Log
        )
        {
            // All six arguments are checked before any field is set, so a null one fails
            // construction. Tag is checked for null only, so an empty tag passes.
            Argument.IsNotNull(nameof(AsyncExecutorFactory), AsyncExecutorFactory);
            Argument.IsNotNull(nameof(DispatcherService), DispatcherService);
            Argument.IsNotNull(nameof(DataFactoryWithParam), DataFactoryWithParam);
            Argument.IsNotNull(nameof(Execute), Execute);
            Argument.IsNotNull(nameof(Tag), Tag);
            Argument.IsNotNull(nameof(Log), Log);

            m_DispatcherService     = DispatcherService;
            m_AsyncExecutorFactory  = AsyncExecutorFactory;
            m_DataFactoryWithParam  = DataFactoryWithParam;
            m_Execute               = Execute;
            m_Log                   = Log;
            m_Tag                   = Tag;
        }


        /// <summary>
        /// Установка функции определяющей возможность выполнения команды CanExecute(BusinessMethods)
        /// с заданием зависимостей обновления CanExecute, так же задает функцию выполняемую в случае запрета выполнения команды
        /// </summary>
        /// <param name="CanExecuteFunction"> Функция определяющей возможность выполнения </param>
        /// <param name="ReactionOnForbiddenExecute"> Функция которая будет выполняться если выполнение запрещено </param>
        /// <param name="CanExecuteUpdateDependencies"> Зависимости обновления CanExecute </param>
        /// <returns> Объект данного типа</returns>
        public T CanExecute
        (
            Func<TParamData, Result>    CanExecuteFunction,
            Action<TParamData, Result>  ReactionOnForbiddenExecute,
            IEventInfoCollection        CanExecuteUpdateDependencies = null
        )
        {
            // All three are replaced together, and the last call wins: a repeat call without
            // dependencies resets them to null.
            m_CanExecuteFunction              = CanExecuteFunction;
            m_ReactionOnForbiddenExecute      = ReactionOnForbiddenExecute;
            m_CanExecuteUpdateDependencies    = CanExecuteUpdateDependencies;
            return This;
        }


        /// <summary>
        /// Устанавливает функцию обработки необработанных исключений возникающих при выполнении команды
        /// </summary>
        /// <param name="ExceptionHandler"> Фунция обработки исключений </param>
        /// <returns> Объект данного типа</returns>
        public T HandleException(Func<Exception, CommandExceptionSource, Result> ExceptionHandler)
        {
            // Stored as given, null included; the last call wins.
            m_ExceptionHandler = ExceptionHandler;

            return This;
        }

#region Protected methods
        /// <summary>
        /// The virtual CreateCommand lets a derived builder produce another command type within the
        /// same build flow.
        /// </summary>
        protected override ICommand<TParam> BuildItem() { return CreateCommand(); }
        /// <summary>
        /// Создает команду
        /// </summary>
        /// <returns> Созданная команда</returns>
        protected virtual ICommand<TParam> CreateCommand()
        {
            // The fields are read at build time. Reassigning a field after a build does not change
            // the delegates already handed to the created command.
            return AsyncCommand<TParam, TParamData>.Create(m_DispatcherService, m_AsyncExecutorFactory, m_Execute, m_DataFactoryWithParam, m_Tag, m_Log,
            m_CanExecuteFunction, m_ConfirmExecuteFunction, m_ReactionOnForbiddenExecute, m_CanExecuteUpdateDependencies, m_ExceptionHandler);
        }
        #endregion
    }
}

/*
 * Collects the settings of a synchronous command through chained calls and turns them into a
 * command when built. The constructor takes the required execute function, tag, dispatcher and
 * log. CanExecute and HandleException store optional callbacks in fields and return the builder
 * itself, so they can be chained in any order before building. BuildItem, called by the
 * BuilderBase flow, goes to CreateCommand, which hands every stored field to
 * Command<TParam>.Create.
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

using static CoreCli.CodeAssist;

namespace LibCsMvvm.Commands.impl
{
    /// <summary>
    /// T is the concrete builder interface, so This returns the caller's own builder type and
    /// chained calls keep it.
    /// </summary>
    public abstract class
        CommandBuilderBase<T, TParam> : BuilderBase<T, ICommand<TParam>>, ICommandBuilderBase<T, TParam>
        where T : class, ICommandBuilderBase<T, TParam>
    {
#region Fields
        protected IEventInfoCollection m_CanExecuteUpdateDependencies;
        protected Action<TParam, Result> m_ReactionOnForbiddenExecute;
        protected Func<TParam, Result> m_CanExecuteFunction;
        protected Func<TParam, Result> m_ConfirmExecuteFunction;
        protected Func<TParam, Result> m_Execute;

        protected readonly string m_Tag;
        protected readonly ILog m_Log;
        protected readonly IDispatcherService m_DispatcherService;
        private Func<Exception, CommandExceptionSource, Result> m_ExceptionHandler;
#endregion


        [CoreCs.NotPublicAPI]
        protected internal
        CommandBuilderBase(Func<TParam, Result> Execute, string Tag, IDispatcherService DispatcherService, ILog Log)
        {
            // All four are required, and a null one fails construction before any chained call;
            // Tag is checked only for null, so an empty tag passes.
            Argument.IsNotNull(nameof(DispatcherService), DispatcherService);
            Argument.IsNotNull(nameof(Execute), Execute);
            Argument.IsNotNull(nameof(Tag), Tag);
            Argument.IsNotNull(nameof(Log), Log);

            m_DispatcherService = DispatcherService;
            m_Execute           = Execute;
            m_Log               = Log;
            m_Tag               = Tag;
        }

        /// <summary>
        /// Установка функции определяющей возможность выполнения команды CanExecute(BusinessMethods)
        /// с заданием зависимостей обновления CanExecute, так же задает функцию выполняемую в случае запрета выполнения команды
        ///  </summary>
        /// <param name="CanExecuteFunction"> Функция определяющей возможность выполнения </param>
        /// <param name="ReactionOnForbiddenExecute"> Функция которая будет выполняться если выполнение запрещено </param>
        /// <param name="CanExecuteUpdateDependencies"> Зависимости обновления CanExecute </param>
        /// <returns> Объект данного типа</returns>
        public T CanExecute
        (
            Func<TParam, Result> CanExecuteFunction,
            Action<TParam, Result> ReactionOnForbiddenExecute,
            IEventInfoCollection CanExecuteUpdateDependencies = null
        )
        {
            // Each call replaces all three settings together, and the last call wins: calling
            // CanExecute again without dependencies resets them to null.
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
            // A later call replaces the earlier handler; null is stored and passed to the command
            // as is.
            m_ExceptionHandler = ExceptionHandler;

            return This;
        }


#region Protected methods
        /// <summary>
        /// Goes through the virtual CreateCommand, so a derived builder can return another command
        /// type while keeping the BuilderBase flow.
        /// </summary>
        protected override ICommand<TParam> BuildItem() { return CreateCommand(); }
        /// <summary>
        /// Создает команду
        /// </summary>
        /// <returns> Созданная команда</returns>
        protected virtual ICommand<TParam> CreateCommand()
        {
            // The fields are read at build time, so only settings made before the build reach the
            // command.
            return Command<TParam>.Create
            (
                m_DispatcherService, 
                m_Execute,
                m_Tag,
                m_Log,
                m_CanExecuteFunction,
                m_ConfirmExecuteFunction,
                m_ReactionOnForbiddenExecute,
                m_CanExecuteUpdateDependencies,
                m_ExceptionHandler
            );
        }
#endregion
    }
}

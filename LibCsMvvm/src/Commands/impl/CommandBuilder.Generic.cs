/*
 * Concrete builder for synchronous commands that fixes the fluent self type to
 * ICommandBuilder<TParam> and passes all arguments unchanged to CommandBuilderBase.
 */
using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;


namespace LibCsMvvm.Commands.impl
{
    public class CommandBuilder<TParam> : CommandBuilderBase<ICommandBuilder<TParam>, TParam>, ICommandBuilder<TParam>
    {
        [CoreCs.NotPublicAPI]
        protected internal
        CommandBuilder(Func<TParam, Result> Execute, string Tag, IDispatcherService DispatcherService, ILog Log) : base(Execute, Tag, DispatcherService, Log) { }
    }
}

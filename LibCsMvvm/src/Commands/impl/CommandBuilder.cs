/*
 * Concrete builder for synchronous commands that closes CommandBuilderBase over ICommandBuilder,
 * so chained calls return ICommandBuilder.
 */
using System;

namespace LibCsMvvm.Commands.impl
{
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.Services;

    public class CommandBuilder
        : CommandBuilderBase<ICommandBuilder>, ICommandBuilder
    {
        protected internal CommandBuilder(Func<Result> Execute, String Tag, IDispatcherService DispatcherService, ILog Log)
            : base(Execute, Tag, DispatcherService, Log)
        {
        }
    }
}

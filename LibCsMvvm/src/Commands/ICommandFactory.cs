/*
 * Extends the parameterless command factory with overloads for typed parameters and async data.
 * Each returns a fluent builder whose Build yields the command, and Tag names the command.
 */
using System;
using CoreCli;
using JetBrains.Annotations;
using LibCsMvvm.Commands.impl;

namespace LibCsMvvm.Commands
{
    public interface ICommandFactory : ICommandFactoryBase<ICommandBuilder, IAsyncCommandBuilder>
    {
        [NotNull]
        ICommandBuilder<TParam> CreateCommand<TParam>([NotNull] Func<TParam, Result> Execute, [CanBeNull] string Tag);

        /// <summary>
        /// The data factory here takes no parameter. It produces the TParamData that Execute
        /// receives.
        /// </summary>
        [NotNull]
        IAsyncCommandBuilder<TParamData> CreateAsyncCommand<TParamData>([NotNull] Func<TParamData> DataFactory,
            [NotNull] Func<TParamData, Result> Execute, [CanBeNull] string Tag);

        [NotNull]
        IAsyncCommandBuilder<TParam, TParamData> CreateAsyncCommand<TParam, TParamData>(
            [NotNull] Func<TParam, TParamData> DataFactory, [NotNull] Func<TParamData, Result> Execute,
            [CanBeNull] string Tag);

        /// <summary>
        /// Has no data factory, so the builder's parameter and data types are both TParamData,
        /// unlike the overload whose DataFactory maps a TParam into the data.
        /// </summary>
        [NotNull]
        IAsyncCommandBuilder<TParamData, TParamData> CreateAsyncCommand<TParamData>([NotNull] Func<TParamData, Result> Execute,
            [CanBeNull] string Tag);
    }
}

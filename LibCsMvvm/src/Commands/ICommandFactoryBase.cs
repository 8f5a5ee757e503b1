/*
 * Generic factory contract whose covariant builder type parameters let derived factories return
 * their own builder types. Besides commands, it creates disabled commands, which take a reaction
 * to forbidden execution instead of an Execute function.
 */
using System;
using CoreCli;
using JetBrains.Annotations;
using LibCsMvvm.Commands.impl;

namespace LibCsMvvm.Commands
{
    public interface ICommandFactoryBase<out TBuilder, out TAsyncBuilder>
        where TBuilder : ICommandBuilderBase<TBuilder>
        where TAsyncBuilder : IAsyncCommandBuilderBase<TAsyncBuilder>
    {
        [NotNull] TBuilder CreateCommand([NotNull] Func<Result> Execute, [CanBeNull] string Tag = null);

        [NotNull] TAsyncBuilder CreateAsyncCommand([NotNull] Func<Result> Execute, [CanBeNull] string Tag);

        [NotNull] ICommand CreateDisabledCommand([NotNull] string Tag, [NotNull] Action<Result> ReactionOnForbiddenExecute);

        [NotNull]
        ICommand<TParam> CreateDisabledCommand<TParam>([NotNull] string Tag,
            [NotNull] Action<TParam, Result> ReactionOnForbiddenExecute);
    }
}

/*
 * Creates item editor command builders from an item configurator and an editor-opening function
 * that returns a Result. TItem must be a class implementing IUpdatableModel<TId>, and TId must be
 * a value type.
 */
using CoreCli;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories;
using System;

namespace ObraLix.ViewModels.Commands.ItemEditorCommands.factories
{
    public interface IItemEditorCommandFactory
    {
        IItemEditorCommandBuilder<TItem, TId> Create<TItem, TId>(
            IConfigurator<TItem, TId> ItemConfigurator,
            Func<TItem, Result   >   OpenEditorFunc,
            String                   Tag = null
        )
            where TItem : class, IUpdatableModel<TId>
            where TId   : struct;

        /// <summary>
        /// TParam appears in no argument, so the compiler cannot infer it and callers must write
        /// all three type arguments. Tag also has no default here.
        /// </summary>
        IItemEditorCommandBuilder<TItem, TId, TParam> Create<TItem, TId, TParam>(
            IConfigurator<TItem, TId>   ItemConfigurator,
            Func< TItem, Result   >     OpenEditorFunc,
            String                      Tag
        )
            where TItem  : class, IUpdatableModel<TId>
            where TId    : struct
            where TParam : class
        ;
    }
}

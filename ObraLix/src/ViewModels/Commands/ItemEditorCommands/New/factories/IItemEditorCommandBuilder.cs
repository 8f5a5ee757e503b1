/*
 * Fluent builders for commands that open or add an item in an editor. The shared base is generic
 * over the builder type it returns, so each chained call (OpenItem, AddItem, OnItemAdded,
 * CheckCanEdit, CheckItemDeleted) keeps the caller's concrete builder. Each of the two derived
 * interfaces fixes that builder type and what Build produces: a plain ICommand, or an
 * ICommand<TParam>.
 */
using CoreCli;
using CoreCs.Builders;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using System;

namespace ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories
{
    public interface IItemEditorCommandBuilderBase< out TBuilder, out TItem, TId > 
    {
        TBuilder OpenItem( IValue<Id<TId>> Id);
        TBuilder OpenItem(          Id<TId>  Id);
        TBuilder AddItem();
        

        /// <summary>
        /// Two forms of the added-item hook: one receives the new id and returns a Result, the
        /// other receives the item itself.
        /// </summary>
        TBuilder OnItemAdded( Func<Id<TId>, Result> SetItemIdFunc );
        TBuilder OnItemAdded( Action<TItem>         SetItemFunc   );

        TBuilder CheckCanEdit( ICanEditable CanSetItem );

        TBuilder CheckItemDeleted( IValidatableConfiguratorModel EditingModel );
    }

    public interface IItemEditorCommandBuilder<TItem, TId>
        : IItemEditorCommandBuilderBase< IItemEditorCommandBuilder<TItem, TId>, TItem, TId> 
        , ICommandBuilderBase                                                  < IItemEditorCommandBuilder<TItem, TId>       >
        , IBuilder                                                             < IItemEditorCommandBuilder<TItem, TId>, ICommand>
    {
        /// <summary>
        /// Adds a delegate that supplies the item to open directly.
        /// </summary>
        IItemEditorCommandBuilder<TItem, TId> OpenItem(Func<TItem> GetItemFunc);
    }

    public interface IItemEditorCommandBuilder<TItem, TId, TParam>
        : IItemEditorCommandBuilderBase< IItemEditorCommandBuilder<TItem, TId, TParam>, TItem, TId> 
        , ICommandBuilderBase          < IItemEditorCommandBuilder<TItem, TId, TParam>, TParam>
        , IBuilder                     < IItemEditorCommandBuilder<TItem, TId, TParam>, ICommand<TParam>>
    {
        /// <summary>
        /// Here the item delegate receives the command parameter.
        /// </summary>
        IItemEditorCommandBuilder<TItem, TId, TParam> OpenItem(Func<TParam, TItem> GetItemFunc);
    }
}

/*
 * Fluent builders for commands, sync and async, with and without a parameter. Each interface
 * passes itself as its builder type, so chained calls such as WithConfirmation or WithStatus
 * return that same interface. IBuilder then produces an ICommand or an ICommand<TParam>. All five
 * builders share WithStatus through IGkCommandBuilderCore.
 */
using CoreCs.Builders;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using System;

namespace ObraLix.ViewModels.Commands.factories
{
    public interface IGkCommandBuilder
        : ICommandBuilderBase<IGkCommandBuilder>
        , IBuilder           <IGkCommandBuilder, ICommand>
        , IGkCommandBuilderCore<IGkCommandBuilder> 
    {
        /// <summary>
        /// Three confirmation overloads: message, focus and a condition predicate (parameterless
        /// here); message and focus; or message alone.
        /// </summary>
        IGkCommandBuilder WithConfirmation( UIMessages ConfirmationMessage, FocusElement Focus,
                                            Func<Boolean     > ConfirmationConditionPredicate
        );
        
        IGkCommandBuilder WithConfirmation( UIMessages ConfirmationMessage, FocusElement Focus);

        IGkCommandBuilder WithConfirmation( UIMessages ConfirmationMessage );
    }

    /// <summary>
    /// The where clause ties TBuilder to this interface, so WithStatus returns a builder that
    /// itself offers WithStatus. The out keyword makes TBuilder covariant.
    /// </summary>
    public interface IGkCommandBuilderCore< out TBuilder>
        where TBuilder: IGkCommandBuilderCore<TBuilder>
    {
        /// <summary>
        /// The getter maps a Result to MessageData of GkEvents.
        /// </summary>
        TBuilder WithStatus( Func<CoreCli.Result, MessageData<GkEvents>> MessageDataGetter );
    }

    /// <summary>
    /// Async counterpart without a parameter; it builds a plain ICommand.
    /// </summary>
    public interface IGkAsyncCommandBuilder
        : IAsyncCommandBuilderBase<IGkAsyncCommandBuilder>
        , IBuilder                <IGkAsyncCommandBuilder, ICommand>
        , IGkCommandBuilderCore   <IGkAsyncCommandBuilder> 
    {
        IGkAsyncCommandBuilder WithConfirmation( UIMessages ConfirmationMessage, FocusElement Focus,
                                                 Func<Boolean       > ConfirmationConditionPredicate
        );
        
        IGkAsyncCommandBuilder WithConfirmation( UIMessages ConfirmationMessage, FocusElement Focus);

        IGkAsyncCommandBuilder WithConfirmation( UIMessages ConfirmationMessage );
    }

    public interface IGkCommandBuilder<TParam>
        : ICommandBuilderBase<IGkCommandBuilder<TParam>, TParam>
        , IBuilder           <IGkCommandBuilder<TParam>, ICommand<TParam>>
        , IGkCommandBuilderCore<IGkCommandBuilder<TParam>> 
    {
        /// <summary>
        /// Here the condition predicate receives the command parameter.
        /// </summary>
        IGkCommandBuilder<TParam> WithConfirmation( UIMessages ConfirmationMessage, FocusElement Focus,
                                                    Func<TParam, Boolean> ConfirmationConditionPredicate
        );

        IGkCommandBuilder<TParam> WithConfirmation( UIMessages ConfirmationMessage, FocusElement Focus);

        IGkCommandBuilder<TParam> WithConfirmation( UIMessages ConfirmationMessage );
    }

    /// <summary>
    /// Extends both async bases, with and without TParamData, yet builds a non-generic ICommand, so
    /// TParamData does not come from a command parameter.
    /// </summary>
    public interface IGkAsyncCommandBuilder<TParamData>
        : IAsyncCommandBuilderBase<IGkAsyncCommandBuilder<TParamData>, TParamData>
        , IAsyncCommandBuilderBase<IGkAsyncCommandBuilder<TParamData>>
        , IBuilder                <IGkAsyncCommandBuilder<TParamData>, ICommand>
        , IGkCommandBuilderCore   <IGkAsyncCommandBuilder<TParamData>> 
    {
        /// <summary>
        /// The condition predicate receives the TParamData value.
        /// </summary>
        IGkAsyncCommandBuilder<TParamData> WithConfirmation( UIMessages ConfirmationMessage, FocusElement Focus,
                                                             Func<TParamData, Boolean> ConfirmationConditionPredicate
        );
        
        IGkAsyncCommandBuilder<TParamData> WithConfirmation( UIMessages ConfirmationMessage, FocusElement Focus);

        IGkAsyncCommandBuilder<TParamData> WithConfirmation( UIMessages ConfirmationMessage );

        /// <summary>
        /// Only this builder also accepts a delegate that yields the confirmation text as a string.
        /// </summary>
        IGkAsyncCommandBuilder<TParamData> WithConfirmation( Func<String> MessageFunc );
    }

    /// <summary>
    /// Builds an ICommand&lt;TParam&gt;, while its condition predicate sees TParamData, so the
    /// command parameter and the data it leads to are separate types.
    /// </summary>
    public interface IGkAsyncCommandBuilder<TParam, TParamData>
        : IAsyncCommandBuilderBase<IGkAsyncCommandBuilder<TParam, TParamData>, TParam, TParamData>
        , IBuilder                <IGkAsyncCommandBuilder<TParam, TParamData>, ICommand<TParam>>
        , IGkCommandBuilderCore   <IGkAsyncCommandBuilder<TParam, TParamData>> 
    {   

        IGkAsyncCommandBuilder<TParam, TParamData> WithConfirmation( UIMessages ConfirmationMessage, FocusElement Focus,
                                                      Func<TParamData, Boolean> ConfirmationConditionPredicate
        );
        
        IGkAsyncCommandBuilder<TParam, TParamData> WithConfirmation( UIMessages ConfirmationMessage, FocusElement Focus);

        IGkAsyncCommandBuilder<TParam, TParamData> WithConfirmation( UIMessages ConfirmationMessage );
    }
}

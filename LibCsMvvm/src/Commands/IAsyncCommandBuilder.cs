using LibCsMvvm.Commands.impl;

namespace LibCsMvvm.Commands
{
    /// <summary>
    /// Builder of a background command without parameter.
    /// </summary>
    public interface IAsyncCommandBuilder : IAsyncCommandBuilderBase<IAsyncCommandBuilder>
    {
    }

    /// <summary>
    /// Builder of a background command whose data is taken by a getter before execution.
    /// </summary>
    public interface IAsyncCommandBuilder<TParamData> : IAsyncCommandBuilderBase<IAsyncCommandBuilder<TParamData>, TParamData>
    {
    }

    /// <summary>
    /// Builder of a background command whose data is made from the command parameter.
    /// </summary>
    public interface IAsyncCommandBuilder<TParam, TParamData> : IAsyncCommandBuilderBase<IAsyncCommandBuilder<TParam, TParamData>, TParam, TParamData>
    {
    }
}

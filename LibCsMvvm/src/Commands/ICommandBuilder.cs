using LibCsMvvm.Commands.impl;

namespace LibCsMvvm.Commands
{
    /// <summary>
    /// Builder of a command without parameter, returned by <see cref="ICommandFactory.CreateCommand"/>.
    /// </summary>
    public interface ICommandBuilder : ICommandBuilderBase<ICommandBuilder>
    {
    }

    /// <summary>
    /// Builder of a command with a parameter of type TParam.
    /// </summary>
    public interface ICommandBuilder<TParam> : ICommandBuilderBase<ICommandBuilder<TParam>, TParam>
    {
    }
}

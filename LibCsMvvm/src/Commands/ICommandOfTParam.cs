namespace LibCsMvvm.Commands
{
    /// <summary>
    /// Command with a parameter of type TParam.
    /// </summary>
    public interface ICommand<TParam> : ICommand
    {
        bool CanExecute(TParam Parameter);

        void Execute(TParam Parameter);
    }
}

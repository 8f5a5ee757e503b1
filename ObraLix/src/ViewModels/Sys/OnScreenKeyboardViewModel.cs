/*
 * Lets on-screen keyboard buttons drive an IOnScreenKeyboard through four commands. Each command
 * calls one keyboard method and always reports Gk2Result.SUCCESS, so no failure reaches the
 * command layer.
 */
namespace ObraLix.ViewModels.Sys
{
    #region Usings

    using Catel;

    using CoreCli;

    using ObraLix.ViewModels.Commands.factories;

    using LibCsControls.OnScreenKeyboard;

    using LibCsMvvm.Commands;

    #endregion Usings

    public class OnScreenKeyboardViewModel : GkViewModelBase
    {
        #region Fields

        private readonly IOnScreenKeyboard m_OnScreenKeyboard;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OnScreenKeyboardViewModel" /> class.
        /// </summary>
        public OnScreenKeyboardViewModel(IOnScreenKeyboard OnScreenKeyboard, IGkCommandFactory GkCommandFactory)
        {
            Argument.IsNotNull("OnScreenKeyboard", OnScreenKeyboard);

            m_OnScreenKeyboard = OnScreenKeyboard;

            // PressKey takes the key text as its command parameter, while Backspace, Enter and
            // Escape take none.
            RegisterCommand(PressKey = GkCommandFactory.CreateCommand<string>(OnPressKeyExecute, "PressKey").Build());
            RegisterCommand(Backspace = GkCommandFactory.CreateCommand(OnBackspaceExecute, "Backspace").Build());
            RegisterCommand(Enter = GkCommandFactory.CreateCommand(OnEnterExecute, "Enter").Build());
            RegisterCommand(Escape = GkCommandFactory.CreateCommand(OnEscapeExecute, "Escape").Build());
        }

        #endregion Constructors

        #region Properties

        public ICommand<string> PressKey { get; private set; }

        public ICommand Backspace { get; private set; }

        public ICommand Enter { get; private set; }

        public ICommand Escape { get; private set; }

        #endregion Properties

        #region Methods

        private Result OnEnterExecute()
        {
            m_OnScreenKeyboard.Enter();
            return Gk2Result.SUCCESS;
        }

        private Result OnEscapeExecute()
        {
            m_OnScreenKeyboard.Escape();
            return Gk2Result.SUCCESS;
        }

        private Result OnBackspaceExecute()
        {
            m_OnScreenKeyboard.Backspace();
            return Gk2Result.SUCCESS;
        }

        private Result OnPressKeyExecute(string InputString)
        {
            ProcessKeyPress(InputString);
            return Gk2Result.SUCCESS;
        }

        /// <summary>
        /// Virtual so a derived view model can change how a key string is handled. The command
        /// handler returns SUCCESS whatever an override does, and the base version passes the
        /// string unchanged to the keyboard.
        /// </summary>
        protected virtual void ProcessKeyPress(string InputString)
        {
            m_OnScreenKeyboard.InputString(InputString);
        }
        #endregion Methods
    }
}

/*
 * Carries what an information dialog shows and can be built in two ways: from message text plus a
 * box type, or from a Result. InitWithRes is true only for the Result form, and in that case
 * Result and Type keep their defaults.
 */
using CoreCli;

namespace ObraLix.ViewModels.Sys
{
    /// <summary>
    /// Параметры
    /// информационного
    /// сообщения
    /// диалога
    /// </summary>
    public class InfoMessageParams
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public InfoMessageParams(string Result, MessageBoxType Type)
        {
            // Null text is rejected here, but the Result-based constructor has no such check.
            Catel.Argument.IsNotNull("Result", Result);

            this.Result
                =
                Result;
            this.Type
                =
                Type;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public InfoMessageParams(CoreCli.Result Result)
        {
            Res
                =
                Result;
            // Marks the Result-based form; the text-based constructor leaves this flag false and
            // Res at its default.
            InitWithRes
                =
                true;
        }

        public CoreCli.Result Res { get; private set; }
        public bool InitWithRes { get; private set; }

        /// <summary>
        /// Результат
        /// </summary>
        public string Result { get; private set; }

        /// <summary>
        /// Вид диалога
        /// </summary>
        public MessageBoxType Type { get; private set; }
    }
}

/*
 * Holds what an information dialog should show, filled either from a text and box type or from a
 * Result object.
 */
using Catel;
using CoreCli;
using LibCsControls.Dialogs;


namespace LibCsControls.Dialogs
{
    public class InfoMessageParams
    {
        public Result               Res { get; private set; }
        /// <summary>
        /// True only after the Result constructor. In that case the Result text stays null and Type
        /// keeps its default, while the text constructor leaves Res at its default.
        /// </summary>
        public bool                 InitWithRes { get; private set; }
        public string               Result { get; private set; }
        public MessageBoxType       Type { get; private set; }

        public InfoMessageParams(string Result, MessageBoxType Type)
        {
            Argument.IsNotNull("Result", Result);

            this.Result = Result;
            this.Type = Type;
        }

        public InfoMessageParams(Result Result)
        {
            Res = Result;
            InitWithRes = true;
        }
    }
}

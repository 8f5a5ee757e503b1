/*
 * Carries the request text and initial focus choice that DialogMessageViewModel reads when it is
 * built; both are fixed once constructed.
 */
using Catel;
using LibCsControls.Dialogs;


namespace LibCsControls.Dialogs
{
    public class DialogMessageParams
    {
        public string               Request { get; private set; }
        public FocusElement         Focus { get; private set; }

        public DialogMessageParams(string Request, FocusElement Focus)
        {
            // The request text must not be null, but any FocusElement value is accepted.
            Argument.IsNotNull("Request", Request);

            this.Request = Request;
            this.Focus = Focus;
        }
    }
}

using CoreCs.Tools.String;

namespace LibCsControls
{
    /// <summary>
    /// Decides whether the text being edited already holds the editor's value, so that a change of
    /// the editor value that the text shows does not overwrite (reformat) the user's text.
    /// </summary>
    internal class UpdateDilemmaResolver
    {
        public bool AreValuesEquivalent(string Representation, double? Value)
        {
            return DoubleParseHelper.StringToDouble(Representation) == Value;
        }
    }
}

/*
 * Key string for the sourcers template parameter of the template editor screen.
 */
namespace GkLogViewLib.Screens
{
    public static class SourcersTemplateEditorScreenParams
    {
        public const string SourcersTemplate = "SourcersTemplate";
    }
}

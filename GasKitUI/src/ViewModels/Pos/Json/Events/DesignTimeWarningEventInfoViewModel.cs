/*
 * Holds a warning with a numeric code and a text, both fixed in the constructor and readable only
 * from outside.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeWarningEventInfoViewModel
    {
        public DesignTimeWarningEventInfoViewModel()
        {
            // Code and Text are literals, so every instance is identical.
            this.Code = 234;
            this.Text = "Warned";
        }

        /// <summary>
        /// номер ошибки
        /// </summary>
        public int Code { get; private set; }

        /// <summary>
        /// описание ошибки
        /// </summary>
        public string Text { get; private set; }
    }
}

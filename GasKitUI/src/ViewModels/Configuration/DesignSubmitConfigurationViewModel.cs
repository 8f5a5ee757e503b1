/*
 * Fills a view-model shape with fixed sample text: Comment and Password get literal strings in the
 * constructor, and Submit stays null because nothing assigns it.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;

namespace GasKitUI.ViewModels.Configuration
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignSubmitConfigurationViewModel
    {
        public string Comment { get; set; }
        public string Password { get; set; }
        public Command Submit { get; set; }
        public DesignSubmitConfigurationViewModel()
        {
            Comment = "Это комментарий";
            Password = "А этот текст никто не должен видеть";
        }
    }
}

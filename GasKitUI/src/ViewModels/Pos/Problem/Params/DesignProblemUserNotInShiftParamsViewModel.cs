/*
 * Sets three fixed strings for the design view. The user name is wrapped in DummyValue, while the
 * workplace module name and comment are plain strings, so bindings differ in whether they go
 * through the wrapper.
 */
namespace GasKitUI.ViewModels.Pos.Problem.Params
{
    using System.Diagnostics.CodeAnalysis;
    using GasKitUI.ViewModels.Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignProblemUserNotInShiftParamsViewModel
    {
        public DesignProblemUserNotInShiftParamsViewModel()
        {
            UserName = new DummyValue<string>("Имя пользователя");
            WorkPlaceModuleName = "Имя модуля";
            WorkPlaceUserComment = "Комментарий";
        }

        
        public DummyValue<string> UserName { get; set; }
        public string WorkPlaceModuleName { get; set; }
        public string WorkPlaceUserComment { get; set; }
    }
}

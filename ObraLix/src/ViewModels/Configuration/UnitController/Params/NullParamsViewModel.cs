using ObraLix.Models.Configuration.UnitController;

namespace ObraLix.ViewModels.Configuration.UnitController.Params
{
    /// <summary>
    ///     ViewModel пустого класса для <see cref="NullParams"/>
    /// </summary>
    public class NullParamsViewModel : GkViewModelBase
    {
        /// <summary>
        ///     ctor
        /// </summary>
        /// <param name="Params"> Параметры </param>
        public NullParamsViewModel(IParams Params) : base()
        {
        }
    }
}

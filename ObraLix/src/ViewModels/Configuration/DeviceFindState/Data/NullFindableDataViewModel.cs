/*
 * Holds an INullFindableData model, which must not be null, and exposes nothing to the view.
 */
using Catel;
using ObraLix.Models.Configuration.Common.Findable.Data;

namespace ObraLix.ViewModels.Configuration.DeviceFindState.Data
{
    public class NullFindableDataViewModel : GkViewModelBase
    {
        private readonly INullFindableData m_Data;

        public NullFindableDataViewModel(INullFindableData Data)
        {
            Argument.IsNotNull("Data", Data);

            m_Data = Data;
        }
    }
}

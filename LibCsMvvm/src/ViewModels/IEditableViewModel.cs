using CoreCli;

namespace LibCsMvvm.ViewModels
{
    public interface IEditableViewModel
    {
        /// <summary>
        /// Устанавливается самим viewmodel, когда она вычисляет, что редактирование доступно пользователую
        /// </summary>
        bool CanEdit
        {
            get; set;
        }
    }
}

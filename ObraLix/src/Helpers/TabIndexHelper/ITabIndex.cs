using System;

namespace ObraLix.Helpers.TabIndexHelper
{
    /// <summary>
    /// Интерфейс построения иерархической структуры табиндексов
    /// </summary>
    public interface ITabIndex: IDisposable
    {
        /// <summary>
        /// Доступ к подиндексам индекса
        /// </summary>
        ITabIndex this[int Index]{ get; }

        /// <summary>
        /// Выбранный подиндекс
        /// </summary>
        int SelectedIndex{ get; set; }
    }
}

using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration
{
    /// <summary>
    /// Экран редактирования шаблона чека элемента конфигурации
    /// </summary>
    public interface ITemplateScreen<TItem, TId> : IConfiguratorItemScreen<TItem, TId>
        where TItem : class, IConfiguratorModel<TId>
        where TId : struct
    {
    }
}

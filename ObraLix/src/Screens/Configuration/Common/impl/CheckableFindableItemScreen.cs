using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Screens.Configuration.Common.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="ICheckableFindableItemScreen{TItem,TId}"/>.
    /// </summary>
    public abstract class CheckableFindableItemScreen<TItem, TId>
            : ConfiguratorItemScreen<TItem, TId>, ICheckableFindableItemScreen<TItem, TId>

            where TItem : class, ICheckable, IFindable, IConfiguratorModel<TId>
            where TId : struct
    {
        /// <summary>
        /// Создает экран редактирования типа и параметров оборудования.
        /// </summary>
        /// <param name="Configurator">Редактируемый конфигуратор устройства.</param>
        /// <param name="ScreenType">Тип экрана.</param>
        /// <param name="Log">Журнал сообщений.</param>
        protected CheckableFindableItemScreen(IConfigurator<TItem, TId> Configurator, 
                                              UiScreens ScreenType, ILog Log)
            : base(Configurator, ScreenType, Log)
        {
        }

        /// <summary>
        /// Проверяемое устройство.
        /// </summary>
        public ICheckable Checkable
        {
            get { return ConfiguratorItem; }
        }

        /// <summary>
        /// Поисковое устройство.
        /// </summary>
        public IFindable Findable
        {
            get { return ConfiguratorItem; }
        }
    }
}

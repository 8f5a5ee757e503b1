using System.Linq;
using System.Windows.Data;
using VelveTo.Common.Enums;
using ObraLix.Models.Configuration.Module;
using Catel;
using System.Collections.ObjectModel;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;

namespace ObraLix.ViewModels.Configuration.Helpers
    {
    /// <summary>
    /// Фильтр модулей по конкретному типу.
    /// <para>
    /// Требование: используется модель <see cref="IModule"/>.
    /// </para>
    /// </summary>
    internal class ModuleFilter
        {
        /// <summary>
        /// Коллекция всех модулей.
        /// </summary>
        private readonly ObservableCollection<IModule> m_ModulesList;

        /// <summary>
        /// Тип модуля, который нужно отфильтровать из всей коллекции.
        /// </summary>
        private readonly TModuleTypes m_ModuleToFilter;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ModuleFilter"/>.
        /// </summary>
        /// <param name="ModulesList">Коллекция всех модулей.</param>
        /// <param name="ModuleToFilter">Тип модуля, который нужно вывести из всей коллекции.</param>
        public ModuleFilter(ObservableCollection<IModule> ModulesList, TModuleTypes ModuleToFilter, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule> CurrentId)
            {
            Argument.IsNotNull(()=> ModulesList);
            m_ModulesList = ModulesList;
            m_ModuleToFilter = ModuleToFilter;

            Modules = new ListCollectionView(m_ModulesList);
            Modules.Filter = Filter;

            Modules.MoveCurrentTo(m_ModulesList.FirstOrDefault(Item => Item.Id == CurrentId));
            }

        /// <summary>
        /// Получает значение, определяющее, отфильтрован ли модуль.
        /// <para>
        /// <b>Важно!</b> сами объекты не удаляются, а всего лишь прячутся в коллекцию.
        /// </para>
        /// </summary>
        /// <param name="O">Модуль.</param>
        /// <returns>True - отфильтрован, в противном случае False.</returns>
        private bool Filter(object O)
            {
            if (O == null)
                return false;

            var module = O as IModule;
            if (module == null)
                return false;

            if (module.ModuleType == null)
                return false;

            if (module.ModuleType.Value != m_ModuleToFilter)
                return false;

            return true;
            }

        /// <summary>
        /// Коллекция отфильтрованных модулей.
        /// </summary>
        public ListCollectionView Modules { get; private set; }
        }
    }

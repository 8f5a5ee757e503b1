/*
 * Supplies fixed sample data for one module entry, with no change notification, so the values set
 * in a constructor are the ones shown. Both constructors fill the same set of properties. The one
 * taking a comment uses it as the user comment and reports the module as not connected. The
 * parameterless one uses a built-in comment and reports it as connected. Computers is a view over
 * two newly created computer items with the first one current, while Computer is a separate
 * instance.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using GasKitUI.ViewModels.Configuration.Computer;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.Module
{
    /// <summary>
    /// Модель данных модуля КСА в контексте конфигуратора выделенных задач
    /// </summary>
    /// <remarks>
    ///     PropertyChanged не должно быть, поскольку объект фиксированный
    /// </remarks>
    [ExcludeFromCodeCoverage]
    internal class DesignModuleDataViewModel
    {
        #region Конструкторы
        
        /// <summary>
        /// Инициирует новый экземпляр класса <see cref="DesignModuleDataViewModel" />.
        /// </summary>
        /// <param name="UserComment">Пользовательский комментарий модуля</param>
        public DesignModuleDataViewModel(string UserComment)
        {
            // Computer is a separate object from the two list entries, so it never equals
            // Computers' current item.
            Computer = new DesignComputerViewModel();
            var tmp = new List<DesignComputerViewModel>();
            tmp.Add(new DesignComputerViewModel());
            tmp.Add(new DesignComputerViewModel());
            Computers = new CollectionView(tmp);
            // Makes the first of the two entries the current item, so anything bound to the
            // current computer gets a value.
            Computers.MoveCurrentToFirst();

            ModuleType = new DummyValue<string>("Модуль базы данных");
            // The parameter has the same name as the property, so "this." is needed to assign the
            // property.
            this.UserComment = new DummyValue<string>(UserComment);
            NetworkName = "WORKSTATION01";
            NetworkComment = "Сервер";
            IsConfigured = new DummyValueEditor<bool>(true);
            // This constructor gives IsConnected false, while the parameterless one gives true.
            IsConnected = new DummyValue<bool>(false);
            CanBeDeleted = new DummyValue<bool>(false);
        }
        
        /// <summary>
        /// Инициирует новый экземпляр класса <see cref="DesignModuleDataViewModel" />.
        /// </summary>
        public DesignModuleDataViewModel()
        {
            var tmp = new List<DesignComputerViewModel>();
            tmp.Add(new DesignComputerViewModel());
            tmp.Add(new DesignComputerViewModel());
            Computers = new CollectionView(tmp);
            Computers.MoveCurrentToFirst();
            this.Computer = new DesignComputerViewModel();

            ModuleType = new DummyValue<string>("Модуль базы данных");
            UserComment = new DummyValue<string>("Модуль БД");
            NetworkName = "WORKSTATION01";
            NetworkComment = "Сервер";
            IsConfigured = new DummyValueEditor<bool>(true);
            IsConnected = new DummyValue<bool>(true);
            CanBeDeleted = new DummyValue<bool>(false);
        }

        #endregion

        #region Свойства

        public DummyValue<string> ModuleType {get; set; }

        public DummyValue<string> UserComment { get; set; }

        public string NetworkName { get; set; }

        public string NetworkComment { get; set; }

        public DummyValue<bool> IsConnected { get; set; }

        /// <summary>
        /// Neither constructor sets Id, so it keeps its default of 0.
        /// </summary>
        public int Id {get; set;}

        public DummyValue<bool> CanBeDeleted {get; set;}

        public DummyValueEditor<bool> IsConfigured {get; set;}

        /// <summary>
        /// The private setters leave Computer and Computers to be set only by the constructors.
        /// </summary>
        public DesignComputerViewModel Computer { get; private set; }

        public CollectionView Computers { get; private set; }
        #endregion
    }
}

using CoreCli;

using CoreCs.BaseTypes;

using LibCoreCli;

namespace VelveTo.SalesManager.FuelManager {
    /// <summary>
    /// Интерфейс доступа к данным вида топлива
    /// </summary>
    public interface IGkFuelKind {
        /// <summary>
        /// Получить значение внешнго свойства вида топлива "Номер"
        /// </summary>
        Result GetNum(IUpdatableValue<Num<CFuelKind>> Value);

        /// <summary>
        /// Получить идентификатор вида топлива
        /// </summary>
        Id<CFuelKind> GetFuelKindId();
    
        /// <summary>
        /// Получить значение внешнго свойства вида топлива "Краткое наименование"
        /// </summary>
        Result GetShortName(IUpdatableValue<string> Value);
    
        /// <summary>
        /// Получить значение внешнго свойства вида топлива "Полное наименование"
        /// </summary>
        Result GetFullName(IUpdatableValue<string> Value);
    
        /// <summary>
        /// Получить значение внешнго свойства вида топлива "Наименование в чеке"
        /// </summary>
        Result GetChequeName(IUpdatableValue<string> Value);
    
        /// <summary>
        /// Получить значение внешнго свойства вида топлива "Цвет"
        /// </summary>
        Result GetColor(IUpdatableValue<System.Windows.Media.Color> Value);
    }
}

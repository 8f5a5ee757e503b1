namespace VelveTo.ModulesAgent
{   using System;
    using CoreCli;
    using LibCoreCli;
    
    
    public interface IGkVersionActualInfoData
    {
        /// <summary>
        /// Получить актуальную версию облочки прошивки GasKit.
        /// </summary>
        void GetGkVersionActual     (IUpdatableValue<String> Value);

        
        /// <summary>
        /// Является ли последняя полученная актуальная облочка версии GasKit более новой, нежели текущая.
        /// </summary>
        void IsActualVersionNewer   (IUpdatableValue<bool> Value);


        /// <summary>
        /// Получить комеммтарий к последней полученной актуальной облочке прошивки GasKit.
        /// </summary>
        void GetDescription         (IUpdatableValue<String> Value);
        
        /// <summary>
        /// Получить время последнего полученного значения актуальной версии облочки прошивки GasKit.
        /// </summary>
        void GetReceivedTime        (IUpdatableValue<DateTime?> Value);
    }
}

using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkSankiAztParams
    {
        /// <summary>
        /// Получить кол-во знаков в обьеме
        /// </summary>       
        void GetVolumeDigits(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить кол-во знаков в цене
        /// </summary>       
        void GetPriceDigits(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить ровень округления сумм 
        /// </summary>        
        void GetSumDigits(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить признак того, что идет пауза
        /// </summary>
        void GetIsPause(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить округление
        /// </summary>        
        void GetRounding(IUpdatableValue<TSankiAztRounding?> Value);
    }
}

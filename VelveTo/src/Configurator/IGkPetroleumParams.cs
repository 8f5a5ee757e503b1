using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkPetroleumParams
    {
        /// <summary>
        /// Запросить соответствующий пистолет/шланг при загрузке пистолета 0
        /// </summary>
        void GetCorrespondingNozzleAndHose0(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Запросить соответствующий пистолет/шланг при загрузке пистолета 1
        /// </summary>
        void GetCorrespondingNozzleAndHose1(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Запросить соответствующий пистолет/шланг при загрузке пистолета 2
        /// </summary>
        void GetCorrespondingNozzleAndHose2(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Запросить соответствующий пистолет/шланг при загрузке пистолета 3
        /// </summary>
        void GetCorrespondingNozzleAndHose3(IUpdatableValue<uint?> Value);
    }
}

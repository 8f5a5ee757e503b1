/*
 * Value pair naming a pump and one nozzle number on it. As a struct it is copied on assignment, so
 * changing PumpId or NozzleNum on a copy leaves the original untouched.
 */
namespace VelveTo.SalesManager
{
    /// <summary>
    /// Параметры доступного для заказа перемещения пистолета 
    /// на другой колонке СУГ
    /// </summary>
    public struct AvailableFuelNozzlesForMoveOrder
    {
        #region Private fields

        private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPump> m_PumpId;

        private CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CNozzle> m_NozzleNum;

        #endregion

        #region Public constructors

        /// <param name="PumpId">ID колонки</param>
        /// <param name="NozzleNum">Номер пистолета</param>
        public AvailableFuelNozzlesForMoveOrder(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPump> PumpId, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CNozzle> NozzleNum)
        {
            // A default-constructed instance skips this constructor and leaves both fields at
            // their type defaults.
            m_PumpId = PumpId;
            m_NozzleNum = NozzleNum;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// ID колонки
        /// </summary>
        public CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPump> PumpId
        {
            get
            {
                return m_PumpId;
            }
            // Setters are public, so the pair can be changed after construction, but only on the
            // variable that holds it.
            set
            {
                m_PumpId = value;
            }
        }

        /// <summary>
        /// Номер пистолета
        /// </summary>
        public CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CNozzle> NozzleNum
        {
            get
            {
                return m_NozzleNum;
            }
            set
            {
                m_NozzleNum = value;
            }
        }

        #endregion
    }
}

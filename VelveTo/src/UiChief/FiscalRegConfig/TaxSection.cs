namespace VelveTo.UiChief.FiscalRegConfig
{
    public struct TaxSection
    {
        /// <summary>
        /// Уникальный числовой идентификатор из таблицы CFrTaxSection
        /// </summary>
        private CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection> m_Num;

        /// <summary>
        /// Название секции, мак. 20 символов
        /// </summary>
        private string m_Name;

        /// <summary>
        /// Конструктор
        /// </summary>
        public TaxSection(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection> Num, string Name)
        {
            m_Num = Num;
            m_Name = Name;
        }

        /// <summary>
        /// Уникальный числовой идентификатор (CFrTaxSection)
        /// </summary>
        public CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection> GetNum()
        {
            return m_Num;
        }

        /// <summary>
        /// Название секции
        /// </summary>
        public string GetName()
        {
            return m_Name;
        }
    }
}

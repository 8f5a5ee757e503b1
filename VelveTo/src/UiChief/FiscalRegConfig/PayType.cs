namespace VelveTo.UiChief.FiscalRegConfig
{
    /// <summary>
    /// Структура, описывающая конфигурацию дополнителього реквизита оплаты ККМ
    /// </summary>
    public struct PayType
    {
        /// <summary>
        /// Уникальный числовой идентификатор из таблицы CFrPayType
        /// </summary>
        private CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> m_Num;

        /// <summary>
        /// Название дополнительных реквизитов платежа, мак. 20 символов
        /// </summary>
        private string m_Name;

        /// <summary>
        /// Конструктор
        /// </summary>
        public PayType(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> Num, string Name)
        {
            m_Num = Num;
            m_Name = Name;
        }

        /// <summary>
        /// Уникальный числовой идентификатор (CFrPayType)
        /// </summary>
        public CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> GetNum()
        {
            return m_Num;
        }

        /// <summary>
        /// Название дополнительных реквизитов
        /// </summary>
        public string GetName()
        {
            return m_Name;
        }
    }
}

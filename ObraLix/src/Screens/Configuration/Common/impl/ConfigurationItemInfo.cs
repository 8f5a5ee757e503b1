using System;

namespace ObraLix.Screens.Configuration.Common.impl
{
    /// <summary>
    /// Информация о редактируемом элементе конфигурации.
    /// </summary>
    public class ConfigurationItemInfo : IConfigurationItemInfo
    {
        /// <summary>
        /// Признак фактического удаления элемента конфигурации из БД.
        /// </summary>
        private bool m_IsActuallyDeleted;

        /// <summary>
        /// Признак фактического удаления элемента конфигурации из БД.
        /// </summary>
        public bool IsActuallyDeleted
        {
            get { return m_IsActuallyDeleted; }
            set
            {
                m_IsActuallyDeleted = value;
                if (m_IsActuallyDeleted)
                {
                    OnDeleted();
                }
            }
        }

        /// <summary>
        /// Сообщает о фактическом удалении элемента конфигурации из БД.
        /// </summary>
        private void OnDeleted()
        {
            if (Deleted != null)
            {
                Deleted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Сообщает о фактическом удалении элемента конфигурации из БД.
        /// </summary>
        public event EventHandler Deleted;
    }
}

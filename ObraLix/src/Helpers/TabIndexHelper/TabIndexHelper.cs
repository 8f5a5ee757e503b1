using System;

namespace ObraLix.Helpers.TabIndexHelper
{
    /// <summary>
    /// Помощник управления индексом табуляции для элемента списка.
    /// </summary>
    public class TabIndexHelper : IDisposable
    {
        private object m_Item;

        /// <summary>
        /// Создает экземпляр класса.
        /// </summary>
        public TabIndexHelper()
        {
            TabIndex = new TabIndex();
        }

        /// <summary>
        /// Управляет индексом табуляции.
        /// </summary>
        public ITabIndex TabIndex { get; private set; }

        /// <summary>
        /// Устанавливает связь с элементом списка.
        /// </summary>
        /// <param name="Item">Элемент, с которым нужно связать поле ввода.</param>
        public void SetItem(object Item)
        {
            if (Item == null) return;
            if (Item.Equals(m_Item))
            {
                return;
            }
            m_Item = Item;
            TabIndex.Dispose();
            TabIndex = new TabIndex();
        }

        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        public void Dispose()
        {
            if (TabIndex != null)
            {
                TabIndex.Dispose();
                TabIndex = null;
            }
            m_Item = null;
        }
    }
}

namespace ObraLix.Screens.Helpers
{
    using System.Collections.Generic;

    /// <summary>
    /// Хелпер, который хранит пути дополнительных экранов для карточки обменника
    /// </summary>
    public class AdditionalScreenHelper
    {
        private readonly SortedList<string, string> m_Paths = new SortedList<string, string>();

        /// <summary>
        /// Добавить путь в список
        /// </summary>
        /// <param name="Path">Ключ поиска</param>
        /// <param name="AdditionalPath">Путь</param>
        public void Add(string Path, string AdditionalPath)
        {
            m_Paths.Add(Path, AdditionalPath);
        }

        /// <summary>
        /// Получить дополнительный путь
        /// </summary>
        /// <param name="Path">Ключ поиска</param>
        /// <returns>Путь</returns>
        public string GetAdditionalPath(string Path)
        {
            if (!m_Paths.ContainsKey(Path))
            {
                return string.Empty;
            }

            return m_Paths[Path];
        }
    }
}

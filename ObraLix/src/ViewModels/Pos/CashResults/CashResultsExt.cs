using System;
using Catel;
using Catel.Data;

namespace ObraLix.ViewModels.Pos.CashResults
{
    public static class CashResultsExt
    {
        #region PropertyId

        /// <summary>
        /// Устанавливает для Свойства вьюмодели (и нужно чтобы напечатать имя нужного свойства) - строковое имя согласно Хедеру (если вдруг у нас появятся ?локализованные заголовки? не в XAML)
        /// 
        /// Нужно чтоб получить строку согласно Хедеру
        /// </summary>
        public static String ToPropertyId(this CashResultsColumnHeaders Header)
        {
            return Header.ToString();
        }

        public static CashResultsColumnHeaders FromPropertyId(this String HeaderProperty)
        {
            CashResultsColumnHeaders Header;
            if (!Enum<CashResultsColumnHeaders>.TryParse(HeaderProperty, out Header))
                return CashResultsColumnHeaders.Undefined;
            return Header;
        }

        #endregion
    }
}

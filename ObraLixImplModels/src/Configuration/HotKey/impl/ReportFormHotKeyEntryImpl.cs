using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.HotKey;
using GkCfg = VelveTo.Configurator;
using GkCfg_V2 = VelveTo.ConfiguratorV2;
using System.Xml.Serialization;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Windows.Input;

namespace ObraLixImpl.Models.Configuration.HotKey.impl
{
    /// <summary>Горячая клавиша на отчёт</summary>
    internal class ReportFormHotKeyEntryImpl : HotKeyEntry<Id<CReportForm>>, IReportFormHotKeyEntry
    {
        /// <summary>Конструктор</summary>
        /// <param name="Id">Id записи</param>
        /// <param name="ItemSource">Источник записи</param>
        /// <param name="Key">Id формы отчёта</param>
        public ReportFormHotKeyEntryImpl(Id<CMisc> Id, GkCfg_V2.IGkConfigurator<CMisc> ItemSource, Id<CReportForm> Key)
            : base(Id, ItemSource, Key) { }

        /// <summary>Вернуть количество горячих клавиш</summary>
        /// <param name="HotKey">Менеджер горячих клавиш</param>
        protected override uint GetGkEntriesCount(GkCfg.HotKey.IGkHotKey HotKey)
        {
            return HotKey.GetReportFormHotKeysCount();
        }

        /// <summary>Считать запись из менеджера горячих клавиш</summary>
        /// <param name="Index">Индекс записи</param>
        /// <param name="HotKey">Менеджер горячих клавиш</param>
        protected override GkCfg.HotKey.IGkHotKeyEntry<Id<CReportForm>> GetEntry(GkCfg.HotKey.IGkHotKey HotKey, uint Index)
        {
            return HotKey.GetReportFormEntry(Index);
        }

        /// <summary>Установить подпись горячей клавиши</summary>
        /// <param name="HintText">Текст подписи</param>
        /// <returns>Результат выполнения запроса</returns>
        public override CoreCli.Result SetHint(string HintText)
        {
            return m_GkHotKeyConfigurator.SetReportFormHotKeyHint(Key, HintText);
        }

        /// <summary>Установить горячую клавишу</summary>
        /// <param name="IsCtrl">Признак наличия нажатой клавиши CONTROL</param>
        /// <param name="IsAlt">Признак наличия нажатой клавиши ALT</param>
        /// <param name="IsShift">Признак наличия нажатой клавиши SHIFT</param>
        /// <param name="IsWin">Признак наличия нажатой клавиши WIN</param>
        /// <param name="Key">Выбранная клавиша</param>
        /// <returns>Результат выполнения запроса</returns>
        public override CoreCli.Result SetHotKey(bool IsCtrl, bool IsAlt, bool IsShift, bool IsWin, Key Key)
        {
            return m_GkHotKeyConfigurator.SetReportFormHotKey(this.Key, HotKeyToKeyInfoConverter.ConvertKey(Key), IsCtrl, IsAlt, IsShift, IsWin);
        }
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.HotKey;
using GkCfg = VelveTo.Configurator;
using GkCfg_V2 = VelveTo.ConfiguratorV2;
using System.Xml.Serialization;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Windows.Input;

namespace ObraLixImpl.Models.Configuration.HotKey.impl
{
    /// <summary>Горячая клавиша на вид оплаты</summary>
    internal class PayModeHotKeyEntryImpl : HotKeyEntry<Id<CPayMode>>, IPayModeHotKeyEntry
    {
        /// <summary>Конструктор</summary>
        /// <param name="Id">Id записи</param>
        /// <param name="ItemSource">Источник записи</param>
        /// <param name="Key">Id вида оплаты</param>
        public PayModeHotKeyEntryImpl(Id<CMisc> Id, GkCfg_V2.IGkConfigurator<CMisc> ItemSource, Id<CPayMode> Key)
            : base(Id, ItemSource, Key) { }

        /// <summary>Вернуть количество горячих клавиш</summary>
        /// <param name="HotKey">Менеджер горячих клавиш</param>
        protected override uint GetGkEntriesCount(GkCfg.HotKey.IGkHotKey HotKey)
        {
            return HotKey.GetPayModeHotKeysCount();
        }

        /// <summary>Считать запись из менеджера горячих клавиш</summary>
        /// <param name="Index">Индекс записи</param>
        /// <param name="HotKey">Менеджер горячих клавиш</param>
        protected override GkCfg.HotKey.IGkHotKeyEntry<Id<CPayMode>> GetEntry(GkCfg.HotKey.IGkHotKey HotKey, uint Index)
        {
            return HotKey.GetPayModeEntry(Index);
        }

        /// <summary>Установить подпись горячей клавиши</summary>
        /// <param name="HintText">Текст подписи</param>
        /// <returns>Результат выполнения запроса</returns>
        public override CoreCli.Result SetHint(string HintText)
        {
            return m_GkHotKeyConfigurator.SetPayModeHotKeyHint(Key, HintText);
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
            return m_GkHotKeyConfigurator.SetPayModeHotKey(this.Key, HotKeyToKeyInfoConverter.ConvertKey(Key), IsCtrl, IsAlt, IsShift, IsWin);
        }
    }

    /// <summary>Горячая клавиша на устаревшую форму оплаты</summary>
    internal class LegacyPayModeHotKeyEntryImpl : HotKeyEntry<Id<CPayMode>>, IPayModeHotKeyEntry
    {
        /// <summary>Конструктор</summary>
        /// <param name="Id">Id записи</param>
        /// <param name="ItemSource">Источник записи</param>
        /// <param name="Key">Id вида оплаты</param>
        public LegacyPayModeHotKeyEntryImpl(Id<CMisc> Id, GkCfg_V2.IGkConfigurator<CMisc> ItemSource, Id<CPayMode> Key)
            : base(Id, ItemSource, Key) { }

        /// <summary>Вернуть количество горячих клавиш</summary>
        /// <param name="HotKey">Менеджер горячих клавиш</param>
        protected override uint GetGkEntriesCount(GkCfg.HotKey.IGkHotKey HotKey)
        {
            return HotKey.GetLegacyPayModeHotKeysCount();
        }

        /// <summary>Считать запись из менеджера горячих клавиш</summary>
        /// <param name="Index">Индекс записи</param>
        /// <param name="HotKey">Менеджер горячих клавиш</param>
        protected override GkCfg.HotKey.IGkHotKeyEntry<Id<CPayMode>> GetEntry(GkCfg.HotKey.IGkHotKey HotKey, uint Index)
        {
            return HotKey.GetLegacyPayModeEntry(Index);
        }

        /// <summary>Установить подпись горячей клавиши</summary>
        /// <param name="HintText">Текст подписи</param>
        /// <returns>Результат выполнения запроса</returns>
        public override CoreCli.Result SetHint(string HintText)
        {
            return m_GkHotKeyConfigurator.SetLegacyPayModeHotKeyHint(Key, HintText);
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
            return m_GkHotKeyConfigurator.SetLegacyPayModeHotKey(this.Key, HotKeyToKeyInfoConverter.ConvertKey(Key), IsCtrl, IsAlt, IsShift, IsWin);
        }
    }

    /// <summary>Горячая клавиша на доплату на вид оплаты</summary>
    internal class AdditionalPaymentPayModeHotKeyEntryImpl : HotKeyEntry<Id<CPayMode>>, IAdditionalPaymentPayModeHotKeyEntry
    {
        /// <summary>Конструктор</summary>
        /// <param name="Id">Id записи</param>
        /// <param name="ItemSource">Источник записи</param>
        /// <param name="Key">Id вида оплаты</param>
        public AdditionalPaymentPayModeHotKeyEntryImpl(Id<CMisc> Id, GkCfg_V2.IGkConfigurator<CMisc> ItemSource, Id<CPayMode> Key)
            : base(Id, ItemSource, Key) { }

        /// <summary>Вернуть количество горячих клавиш</summary>
        /// <param name="HotKey">Менеджер горячих клавиш</param>
        protected override uint GetGkEntriesCount(GkCfg.HotKey.IGkHotKey HotKey)
        {
            return HotKey.GetAdditionalPaymentPayModeHotKeysCount();
        }

        /// <summary>Считать запись из менеджера горячих клавиш</summary>
        /// <param name="Index">Индекс записи</param>
        /// <param name="HotKey">Менеджер горячих клавиш</param>
        protected override GkCfg.HotKey.IGkHotKeyEntry<Id<CPayMode>> GetEntry(GkCfg.HotKey.IGkHotKey HotKey, uint Index)
        {
            return HotKey.GetAdditionalPaymentPayModeEntry(Index);
        }

        /// <summary>Установить подпись горячей клавиши</summary>
        /// <param name="HintText">Текст подписи</param>
        /// <returns>Результат выполнения запроса</returns>
        public override CoreCli.Result SetHint(string HintText)
        {
            return m_GkHotKeyConfigurator.SetAdditionalPaymentPayModeHotKeyHint(Key, HintText);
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
            return m_GkHotKeyConfigurator.SetAdditionalPaymentPayModeHotKey(this.Key, HotKeyToKeyInfoConverter.ConvertKey(Key), IsCtrl, IsAlt, IsShift, IsWin);
        }
    }

    /// <summary>Горячая клавиша на устаревшую форму доплаты на вид оплаты</summary>
    internal class LegacyAdditionalPaymentPayModeHotKeyEntryImpl : HotKeyEntry<Id<CPayMode>>, IAdditionalPaymentPayModeHotKeyEntry
    {
        /// <summary>Конструктор</summary>
        /// <param name="Id">Id записи</param>
        /// <param name="ItemSource">Источник записи</param>
        /// <param name="Key">Id вида оплаты</param>
        public LegacyAdditionalPaymentPayModeHotKeyEntryImpl(Id<CMisc> Id, GkCfg_V2.IGkConfigurator<CMisc> ItemSource, Id<CPayMode> Key)
            : base(Id, ItemSource, Key) { }

        /// <summary>Вернуть количество горячих клавиш</summary>
        /// <param name="HotKey">Менеджер горячих клавиш</param>
        protected override uint GetGkEntriesCount(GkCfg.HotKey.IGkHotKey HotKey)
        {
            return HotKey.GetLegacyAdditionalPaymentPayModeHotKeysCount();
        }

        /// <summary>Считать запись из менеджера горячих клавиш</summary>
        /// <param name="Index">Индекс записи</param>
        /// <param name="HotKey">Менеджер горячих клавиш</param>
        protected override GkCfg.HotKey.IGkHotKeyEntry<Id<CPayMode>> GetEntry(GkCfg.HotKey.IGkHotKey HotKey, uint Index)
        {
            return HotKey.GetLegacyAdditionalPaymentPayModeEntry(Index);
        }

        /// <summary>Установить подпись горячей клавиши</summary>
        /// <param name="HintText">Текст подписи</param>
        /// <returns>Результат выполнения запроса</returns>
        public override CoreCli.Result SetHint(string HintText)
        {
            return m_GkHotKeyConfigurator.SetLegacyAdditionalPaymentPayModeHotKeyHint(Key, HintText);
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
            return m_GkHotKeyConfigurator.SetLegacyAdditionalPaymentPayModeHotKey(this.Key, HotKeyToKeyInfoConverter.ConvertKey(Key), IsCtrl, IsAlt, IsShift, IsWin);
        }
    }
}

/*
 * Base model for a single hotkey binding, keyed by TKey. It copies its modifier flags, key, hint
 * and error lists from the matching entry inside the hotkey item of a CMisc configurator.
 * Subclasses choose which entry list is scanned and which configurator setter is called.
 * UpdateImpl finds the entry with FindEntry and copies its values into local holders. Setters go
 * through the configurator and leave the local values unchanged until the next refresh, and
 * equality combines the base comparison with Key and the exact runtime type.
 */
namespace ObraLixImpl.Models.Configuration.HotKey.impl
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows.Input;

    using Catel.Data;

    using CoreCli;

    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using VelveTo.Configurator.HotKey;
    using VelveTo.ConfiguratorV2;

    using ObraLix.Models.Configuration.HotKey;

    using ObraLixImpl.Models.Common.impl;

    using LibCsServices.KeyboardNavigation.KeyboardControl;

    internal abstract class HotKeyEntry<TKey> : UpdatableModel<CMisc, IGkConfigurator<CMisc>>, IHotKeyEntry<TKey>
    {
        protected readonly IGkHotKeyConfigurator m_GkHotKeyConfigurator;

        private readonly ValidatableValue<bool?> m_IsCtrl = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsAlt = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsShift = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsWin = new ValidatableValue<bool?>();
        /// <summary>
        /// Holds the key in WPF Key form; the raw numeric code is read into m_VirtualKeyCodeConvert
        /// first and then converted.
        /// </summary>
        private readonly DispatcherEditableValue<Key?> m_VirtualKeyCode = new DispatcherEditableValue<Key?>();
        private readonly ValidatableValue<uint?> m_VirtualKeyCodeConvert = new ValidatableValue<uint?>();
        private readonly ValidatableValue<string> m_Hint = new ValidatableValue<string>();
        private readonly ObservableCollection<Result> m_Errors = new ObservableCollection<Result>();
        private readonly ObservableCollection<Result> m_AllErrors = new ObservableCollection<Result>();

        protected HotKeyEntry(Id<CMisc> Id, IGkConfigurator<CMisc> ItemSource, TKey Key)
            : base(Id, ItemSource)
        {
            m_GkHotKeyConfigurator = ItemSource as IGkHotKeyConfigurator;

            // Key must be set before Update, because the lookup in UpdateImpl matches entries
            // against it.
            this.Key = Key;

            Update();
        }

        public TKey Key { get; private set; }

        public IValue<bool?> IsCtrl { get { return m_IsCtrl; } }

        public IValue<bool?> IsAlt { get { return m_IsAlt; } }

        public IValue<bool?> IsShift { get { return m_IsShift; } }

        public IValue<bool?> IsWin { get { return m_IsWin; } }

        public IValue<Key?> VirtualKeyCode { get { return m_VirtualKeyCode; } }

        public IValue<string> Hint { get { return m_Hint; } }

        public ObservableCollection<Result> AllErrors { get { return m_AllErrors; } }

        public ObservableCollection<Result> Errors { get { return m_Errors; } }

        /// <summary>
        /// Routes through object.Equals, which returns true for the same reference and false when
        /// exactly one side is null; otherwise it calls the Equals override below.
        /// </summary>
        public static bool operator ==(HotKeyEntry<TKey> left, HotKeyEntry<TKey> right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(HotKeyEntry<TKey> left, HotKeyEntry<TKey> right)
        {
            return !Equals(left, right);
        }

        protected override void UpdateImpl(IGkConfigurator<CMisc> ItemSource)
        {
            var hotKey = ItemSource.FetchItem(Id) as IGkHotKey;
            var entry = FindEntry(hotKey);
            // When no entry has this Key, every local holder, including the error lists, keeps its
            // previous contents.
            if (entry == null)
            {
                return;
            }

            entry.GetHint(m_Hint);

            entry.GetIsAlt(m_IsAlt);
            entry.GetIsCtrl(m_IsCtrl);
            entry.GetIsShift(m_IsShift);
            entry.GetIsWin(m_IsWin);
            entry.GetVirtualKeyCode(m_VirtualKeyCodeConvert);

            entry.GetErrors(m_Errors);
            entry.GetAllErrors(m_AllErrors);

            // A missing code sets the key to 0, which is Key.None in WPF, so the previous key does
            // not linger.
            var vkCode = m_VirtualKeyCodeConvert.Value;
            if (!vkCode.HasValue)
            {
                m_VirtualKeyCode.Value = 0;
                return;
            }

            m_VirtualKeyCode.Value = HotKeyToKeyInfoConverter.ConvertVirtualKeyCode(m_VirtualKeyCodeConvert.Value.Value);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Because the runtime types must match exactly, a legacy pump entry and a pump entry
            // for the same pump id are never equal.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HotKeyEntry<TKey>)obj);
        }

        /// <summary>
        /// Key is left out of the hash, so entries that differ only in Key share the base hash.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public abstract Result SetHint(string HintText);

        public abstract Result SetHotKey(bool IsCtrl, bool IsAlt, bool IsShift, bool IsWin, Key Key);

        /// <summary>
        /// Subclasses supply the entry count and the per-index accessor for their list; FindEntry
        /// uses only these two methods to walk it.
        /// </summary>
        protected abstract uint GetGkEntriesCount(IGkHotKey HotKey);

        protected abstract IGkHotKeyEntry<TKey> GetEntry(IGkHotKey HotKey, uint Index);

        protected bool Equals(HotKeyEntry<TKey> other)
        {
            return base.Equals(other) && EqualityComparer<TKey>.Default.Equals(Key, other.Key);
        }

        /// <summary>
        /// Scans indices from 0 up to the count and returns the first entry whose GetKey equals Key
        /// by the key type's Equals; it returns null when none matches or the count is 0.
        /// </summary>
        private IGkHotKeyEntry<TKey> FindEntry(IGkHotKey HotKey)
        {
            uint entriesCount = GetGkEntriesCount(HotKey);

            for (uint index = 0; index < entriesCount; index++)
            {
                IGkHotKeyEntry<TKey> entry = GetEntry(HotKey, index);

                if (entry.GetKey().Equals(Key))
                {
                    return entry;
                }
            }

            return null;
        }
    }
}

/*
 * Shows a legacy payment mode's name together with the hint text of the hot key bound to it,
 * looked up once when the row is created.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Services.KeyboardNavigation;
using System.Linq;

namespace ObraLix.ViewModels.Pos.LegacySales
{
    public class LegacyPayModeListItemViewModel : GkViewModelBase
    {
        readonly IPayMode m_PayMode;
        private readonly IGasKitHotKeysManager   m_GasKitHotKeysManager;
        /// <summary>
        /// Set only by InitKeyName; it holds an empty string when no hot key applies.
        /// </summary>
        private readonly DispatcherEditableValue<string>   m_KeyName = new DispatcherEditableValue<string>();
        
        public LegacyPayModeListItemViewModel(IPayMode PayMode, IGasKitHotKeysManager GasKitHotKeysManager)
            : base()
        {
            Catel.Argument.IsNotNull("PayMode", PayMode);
            Catel.Argument.IsNotNull("KeyboardManager", GasKitHotKeysManager);

            m_PayMode            = PayMode;
            m_GasKitHotKeysManager = GasKitHotKeysManager;
            InitKeyName();
        }
        
        void InitKeyName()
        {
            // Without a hot key table there is no hint, so the key name is set to empty.
            var hotKeys = m_GasKitHotKeysManager.LegacyPayModes;
            if(hotKeys == null)
            {
                m_KeyName.Value = "";
                return;
            }
            
            var id      = m_PayMode.Id;
            // The hot key entry is matched by comparing its DeviceId with the payment mode's Id;
            // an entry whose IsInitialized is false also yields an empty key name.
            var info    = hotKeys.FirstOrDefault(Info => Info.DeviceId == id);
            if(!info.IsInitialized)
            {
                m_KeyName.Value = "";
                return;
            }
            // The hint text is copied once, since InitKeyName runs only from the constructor.
            m_KeyName.Value = info.HotKeyInfo.HintText;
        }

        #region Properties
        
        public IValue<string>   Name        { get { return m_PayMode.Name; } }
        public IValue<string>   KeyName     { get { return m_KeyName; } }
        #endregion Properties
    }
}

/*
 * Exposes for binding the user action an IActionHotKeyEntry is keyed by, read from the entry's Key
 * on every get.
 */
using VelveTo.Configurator;
using ObraLix.Models.Configuration.HotKey;

namespace ObraLix.ViewModels.Configuration.HotKey.KeyControls
{
	public class ActionHotKeyViewModel:GkViewModelBase
	{
		private readonly IActionHotKeyEntry m_HotKeyEntry;

		public ActionHotKeyViewModel(IActionHotKeyEntry HotKeyEntry)
		{
			m_HotKeyEntry = HotKeyEntry;
		}
		
		public TUserActions Action
		{
			get {return m_HotKeyEntry.Key;}
		}
	}
}

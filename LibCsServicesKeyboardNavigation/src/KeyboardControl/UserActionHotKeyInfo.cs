/*
 * Pairs an action value with its hot key. IsInitialized tells a constructed value apart from
 * default(UserActionHotKeyInfo<T>), whose flag is false.
 */
using System.Diagnostics;

namespace LibCsServices.KeyboardNavigation.KeyboardControl
{
	[DebuggerDisplay("Action = {UserAction}")]
	public struct UserActionHotKeyInfo<T>
	{
		private readonly bool m_IsInitialized;

		/// <summary>
		/// Chaining to this() zeroes every field, including the auto-property backing fields,
		/// before they are assigned.
		/// </summary>
		public UserActionHotKeyInfo(T UserAction, HotKeyInfo HotKeyInfo) : this()
		{
 			this.UserAction = UserAction;
			this.HotKeyInfo = HotKeyInfo;
			m_IsInitialized = true;
		}

		public T UserAction { get; private set; }
		public HotKeyInfo HotKeyInfo { get; private set; }

		public bool IsInitialized()
		{
			return m_IsInitialized;
		}
	}
}

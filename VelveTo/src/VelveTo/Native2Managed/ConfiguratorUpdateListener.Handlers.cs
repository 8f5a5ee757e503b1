// The configurator agent's notice kinds and the handlers of the notices that carry a password
// state, an apply state or a revision.
using System;
using VelveTo.Configurator;

namespace VelveTo.Native2Managed
{
	// Kinds of the configurator agent's state notices (numbered from 1001 as the other agents' kinds).
	internal struct GkAgentCalls
	{
		public const int gcConfiguratorSectionAccessChanged = 1001;
		public const int gcConfiguratorCanEditConfigurationStateChanged = 1002;
		public const int gcConfiguratorPasswordStateChanged = 1003;
		public const int gcConfiguratorCanApplyConfigurationStateChanged = 1004;
		public const int gcConfiguratorCanCancelStateChanged = 1005;
		public const int gcConfiguratorRevisionChanged = 1006;
		public const int gcConfiguratorRevisionReset = 1007;
	}

	public partial class ConfiguratorUpdateListener
	{
		// The notice holds the section (int) followed by the password state (one byte).
		protected unsafe void HandlePasswordStateChanged(byte* Data, int DataSize)
		{
			if (Data == null || DataSize < sizeof(int) + 1)
			{
				m_Log.Warning("HandlePasswordStateChanged: DataSize " + DataSize);
				return;
			}
			ConfigurationSections section = (ConfigurationSections)(*(int*)Data);
			bool isPasswordOk = Data[sizeof(int)] != 0;
			raise_PasswordStateChanged(this, new PasswordStateChangedEventArgs(section, isPasswordOk));
		}

		protected unsafe void HandleApplyStateChanged(byte* Data, int DataSize)
		{
			raise_ApplyStateChanged(this, EventArgs.Empty);
		}

		protected unsafe void HandleRevisionChanged(byte* Data, int DataSize)
		{
			raise_RevisionChanged(this, EventArgs.Empty);
		}
	}
}

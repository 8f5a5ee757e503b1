/*
 * Restriction reasons; zero, the default value, means not restricted.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TRestrictedModeReason : int
	{
		RMRWeakLicence = 2
		,RMRSystemUpdated = 1
		,RMRNotRestricted = 0
	}
}

namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TRestrictedModeReason : int
	{
		RMRWeakLicence = 2
		,RMRSystemUpdated = 1
		,RMRNotRestricted = 0,
		// Names the ObraLix callers use.
		res_SystemUpdated = RMRSystemUpdated,
		res_WeakLicence = RMRWeakLicence,
	}
}

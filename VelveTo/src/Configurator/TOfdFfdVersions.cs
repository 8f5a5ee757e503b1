/*
 * Values rise with the version number in each name; zero means unsupported.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TOfdFfdVersions : int
	{
		ffdVer12 = 4
		,ffdVer11 = 3
		,ffdVer105 = 2
		,ffdVer10 = 1
		,ffdUnsupported = 0
	}
}

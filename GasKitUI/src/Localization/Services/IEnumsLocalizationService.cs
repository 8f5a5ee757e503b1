/*
 * Declares four parameterless operations that change enum localization entries in place.
 */
namespace GasKitUI.Localization.Services
{
	public interface IEnumsLocalizationService
	{
    void AddNotLocalizatedEnumsElements();
    void RemoveNotUsingLocalizatedEnumsElements();
    void AddLocalizedRuResults();
    void AddDefaultEnumLocalization();
	}
}

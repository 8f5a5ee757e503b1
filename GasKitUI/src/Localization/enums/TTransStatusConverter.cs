/*
 * Supplies a GenericEnumConverter for TTransStatus, registrable through AssignTypeConverter.
 */
using VelveTo.SalesManager;

namespace GasKitUI.Localization.enums
{
	public class TTransStatusConverter : GenericEnumConverter<TTransStatus>
	{
	}
}

using VelveTo.SalesManager;
using GasKitUIResourcesCSharp;

namespace GasKitUI.Localization.enums
{
	public class TTransStatusConverter : GenericEnumConverter<TTransStatus>
	{
	}
}

/*
 * Lists the cheque kinds. The first member, CHEQUE_KIND_INVALID, is zero and the default.
 */
namespace VelveTo.Common.Enums
{
	public enum TChequeKind
	{
		CHEQUE_KIND_INVALID,
		NO_CHEQUE,
		CHEQUE_FISCAL,
		CHEQUE_NON_FISCAL,
		CHEQUE_AUTO,
	};
}

using CoreCs.BaseTypes;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;

namespace VelveTo.SalesManager.GoodsManager
{
	public enum GkSalableUnitCfg
	{
		GK_SALABLE_UNDEFINED = 0,
		GK_SALABLE_VOLUME = 1,
		GK_SALABLE_AMOUNT = 2, // Число
		GK_SALABLE_LENGTH = 3, // Метр, см
		GK_SALABLE_MASSA = 4, // Килограмм, грамм
	};

	//# #
	public interface IGkSalesGoodsManager : VelveTo.IGkManager
	{
		//########################################################################
		// Получение количества товаров
		uint GetGoodsCount();

		//########################################################################
		// Получение товара по индексу в общем списке
		IGkGoods GetGoodsByIndex(uint Index);

		//########################################################################
		// Получение товара по идентификатору
		IGkGoods GetGoodsById(Id<CGoods> GoodsId);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsValid();
	}

	//# #
	public interface IGkGoods
	{
		// Получение идентификатора
		Id<CGoods> GetGoodsId();

		// Получение названия
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		string GetName();

		// Получение идентификатора подразделения
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Id<CDepartment> GetDepartmentId();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		string GetDepartmentName();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsServiceTag();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsForcedMarked();

		// Получение наличия
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result GetAvailableAmount(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IQuantity>> Value);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		GkSalableUnitCfg GetAmountUnit();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		decimal GetBasePrice();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsValid();
	}
}

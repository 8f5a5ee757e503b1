using System;

using CoreCs.BaseTypes;

using CoreCli;
using VelveTo.Common;
using LibCoreCli;

namespace VelveTo.SalesManager.PayModeManager
{
    public interface IGkSalesPayModeManager: IGkManager
    {
        //10.1.2.3.5 Получить количество режимов оплаты
    	uint GetPayModesCount();

        //10.1.2.3.6 Получить интерфейс режима оплаты по его id
    	IGkPayMode GetPayMode(Id<CPayMode> PayModeId);

        //10.1.2.3.7 Получить интерфейс режима оплаты по его индексу
    	IGkPayMode GetPayMode(uint Index);

        //10.1.2.3.8 Подготовка к проверке возможности просмотра и установки топливных цен
    	//Номер топливного приказа
        Result FuelPriceOrderNumber(IUpdatableValue<string> Value); 

        //Дата топливного приказа
    	Result FuelPriceOrderDate(IUpdatableValue<DateTime?> Value);

        //Время применения топливных цен
    	Result FuelPriceApplyTime(IUpdatableValue<DateTime?> Value);

        //10.1.2.3.9 Проверка возможности просмотра текущих топливных цен
        //если вернет Ok, значит есть возможность просмотра.
        //Value - причина отказа просмотра.
    	Result CanUserViewFuelPrice(IUpdatableValue<Result?> Value);

        //10.1.2.3.10 Проверка возможности установки новых топливных цен
        //если вернет Ok, значит есть возможность редактирования.
        //Value - причина отказа редактирования.
    	Result CanUserEditFuelPrice(IUpdatableValue<Result?> Value);
    }
}

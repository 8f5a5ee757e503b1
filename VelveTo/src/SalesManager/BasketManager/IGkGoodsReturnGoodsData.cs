using System.Collections.Generic;
using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры объекта доступного для возврата товара
    /// </summary>
    public interface IGkGoodsReturnGoodsData
    {
        // Получить идентификатор товара
        Id<CGoods>
            GetGoodsId();

        // Получить наименование товара
        string
            GetGoodsName();

        // Получить идентификатор отдела обслуживания товара
        Id<CDepartment>
            GetGoodsDepartmentId();

        // Получить наименование отдела обслуживания товара
        string
            GetGoodsDepartmentName();

        // Флаг услуги
        bool
            IsGoodsService();

        // Получить коллекцию Денежных цен товара согласно времени
        IList<MeasureData<IPrice>>
            GetGoodsSalePricesList();

        // Получить текущее количество товара, возвращенное в предыдущих чеках
        Result GetGoodsPrevReturned(IUpdatableValue<MeasureData<IQuantity>> Value);
    }
}

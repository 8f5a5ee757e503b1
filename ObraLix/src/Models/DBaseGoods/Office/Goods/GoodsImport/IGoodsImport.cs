/*
 * Takes reference records and goods one at a time through the Add methods, each of which returns a
 * bool, then processes them through Import, which returns a Result. GetImportResult gives added,
 * changed and removed counts for each category and an error Result.
 */
using System.Windows.Media;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.DBaseGoods.Office.Goods.GoodsImport
{
    public interface IGoodsImport
    {
        /// <summary>
        /// The three node kinds share Name, FullName, Address and Detail and differ only in the
        /// typed identifier; these are the same fields INodeData exposes.
        /// </summary>
        bool AddNodeAzs(Num<COfficeStore> StoreId, string Name, string FullName,
                        string Address, string Detail);

        bool AddNodeSupplier(Num<COfficeSupplier> SupplierId, string Name, string FullName,
                             string Address, string Detail);

        bool AddNodeWarehouse(Num<COfficeWarehouse> WarehouseId, string Name, string FullName,
                              string Address, string Detail);

        bool AddUnit(Num<COfficeMeasureUnit> UnitId, string Name);

        /// <summary>
        /// Department flags arrive here as plain bools, while IDepartmentData exposes them as
        /// nullable values.
        /// </summary>
        bool AddDepartment(Id<COfficeDepartment> DepartmentId, string Name, Color? Color,
                           bool fService, bool fForcedMarked, bool fWeightGoods,
                           Num<CFnsTaxSystem> FnsTaxSystem, Num<CFnsItemType> FnsItemType,
                           MeasureData<IPrice> UnifiedMinimalPrice);

        bool AddCountry(Num<COfficeCountry> CountryId, string Name);

        /// <summary>
        /// DepartmentId is an Id while UnitId and CountryId are Num, the same key types IGoodData
        /// uses for its department, measure unit and country.
        /// </summary>
        bool AddGoods(Num<COfficeGood> GoodsId, string Name, Id<COfficeDepartment> DepartmentId,
                      Num<COfficeMeasureUnit> UnitId, Num<COfficeCountry> CountryId,
                      bool fLocked, bool IsForcedMarked, bool IsWeightGoods,
                      MeasureData<IPrice> BasePrice, MeasureData<IQuantity> AvailAmount,
                      Num<CFnsTaxSystem> FnsTaxSystem, Num<CFnsItemType> FnsItemType, 
                      MeasureData<IPrice> UnifiedMinimalPrice,
                      string UzbekIkpuCode, string UzbekPackCode, string UzbekOwnerCode,
                      string KazakhGtin, string KazakhNtin);

        /// <summary>
        /// One call adds one barcode, keyed by the same goods number that AddGoods takes.
        /// </summary>
        bool AddGoodsBarcode(Num<COfficeGood> GoodsId, string Barcode);

        Result Import();

        IGoodsImportResult GetImportResult();
    }
}

/*
 * Feeds office goods data into an import. The data covers nodes of three kinds, departments,
 * units, countries, goods and goods barcodes, and each has its own Add method that returns a bool.
 * Import then returns the result data and reports its status through the out Result. AddGoods
 * takes department, unit and country ids of the same types that AddDepartment, AddUnit and
 * AddCountry take.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using System;
using System.Runtime.InteropServices;
using System.Windows.Media;

namespace VelveTo.Office.Goods.GoodsImport
{
    public interface IGkOfficeGoodsImport
    {
        /// <summary>
        /// The bool return is marshalled as a one-byte value (UnmanagedType.U1) rather than the
        /// default four-byte Win32 BOOL. The bool parameters below use the same one-byte
        /// marshalling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool AddNodeAzs(Num<COfficeStore> StoreId, String Name, String FullName, String Address, String Detail);
        [return: MarshalAs(UnmanagedType.U1)] bool AddNodeSupplier(Num<COfficeSupplier> StoreId, String Name, String FullName, String Address, String Detail);
        [return: MarshalAs(UnmanagedType.U1)] bool AddNodeWarehouse(Num<COfficeWarehouse> WarehouseId, String Name, String FullName, String Address, String Detail);
        /// <summary>
        /// Color is nullable in this signature. The three flags are plain bools here, whereas
        /// IGkDepartmentData reports them as nullable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool AddDepartment(Id<COfficeDepartment> DepartmentId, String Name, String Tax, Color? Color, [MarshalAs(UnmanagedType.U1)] Boolean fServiceTag, [MarshalAs(UnmanagedType.U1)] Boolean fForcedMarked, [MarshalAs(UnmanagedType.U1)] Boolean fWeightGoods, Num<CFnsTaxSystem> FnsTaxSystem, Num<CFnsItemType> FnsItemType, MeasureData<IPrice> UnifiedMinimalPrice);
        [return: MarshalAs(UnmanagedType.U1)] bool AddUnit(Num<COfficeMeasureUnit> UnitId, String Name);
        [return: MarshalAs(UnmanagedType.U1)] bool AddCountry(Num<COfficeCountry> CountryId, String Name);
        /// <summary>
        /// Besides the links and flags, each good carries base price, available amount, FNS tax
        /// data, a unified minimal price, and Uzbek and Kazakh codes as plain strings.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool AddGoods(Num<COfficeGood> GoodsId, String Name, Id<COfficeDepartment> DepartmentId, Num<COfficeMeasureUnit> UnitId, Num<COfficeCountry> CountryId, [MarshalAs(UnmanagedType.U1)] Boolean fLocked, [MarshalAs(UnmanagedType.U1)] Boolean fForcedMarked, [MarshalAs(UnmanagedType.U1)] Boolean fWeightGoods, MeasureData<IPrice> BasePrice, MeasureData<IQuantity> AvailAmount, Num<CFnsTaxSystem> FnsTaxSystem, Num<CFnsItemType> FnsItemType, MeasureData<IPrice> UnifiedMinimalPrice, String UzbekIkpuCode, String UzbekPackCode, String UzbekOwnerCode, String KazakhGtin, String KazakhNtin);
        [return: MarshalAs(UnmanagedType.U1)] bool AddGoodsBarcode(Num<COfficeGood> GoodsId, String Barcode);

        IGkOfficeGoodsImportResultData Import(out Result Result);
    }
}

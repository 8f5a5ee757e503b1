using System;
using System.Runtime.InteropServices;
using System.Windows.Media;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.Office.Goods.GoodsImport
{
    // The goods import members with many arguments and the import itself.
    partial class CGoodsImportCli
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool AddDepartment(Id<COfficeDepartment> DepartmentId, String Name, String Tax, Color? Color, [MarshalAs(UnmanagedType.U1)] Boolean fServiceTag, [MarshalAs(UnmanagedType.U1)] Boolean fForcedMarked, [MarshalAs(UnmanagedType.U1)] Boolean fWeightGoods, Num<CFnsTaxSystem> FnsTaxSystem, Num<CFnsItemType> FnsItemType, MeasureData<IPrice> UnifiedMinimalPrice)
        {
            return Module1.GoodsDictsImportDataAddDepartment(m_GoodsDictsImportDataHelper, DepartmentId.Value, Name, Tax, Color.HasValue, UpdateHelper.ToArgb(Color.GetValueOrDefault()),
                fServiceTag, fForcedMarked, fWeightGoods, FnsTaxSystem.Value, FnsItemType.Value, UnifiedMinimalPrice.Value.HasValue, UnifiedMinimalPrice.Value.GetValueOrDefault());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool AddGoods(Num<COfficeGood> GoodsId, String Name, Id<COfficeDepartment> DepartmentId, Num<COfficeMeasureUnit> UnitId, Num<COfficeCountry> CountryId, [MarshalAs(UnmanagedType.U1)] Boolean fLocked, [MarshalAs(UnmanagedType.U1)] Boolean fForcedMarked, [MarshalAs(UnmanagedType.U1)] Boolean fWeightGoods, MeasureData<IPrice> BasePrice, MeasureData<IQuantity> AvailAmount, Num<CFnsTaxSystem> FnsTaxSystem, Num<CFnsItemType> FnsItemType, MeasureData<IPrice> UnifiedMinimalPrice, String UzbekIkpuCode, String UzbekPackCode, String UzbekOwnerCode, String KazakhGtin, String KazakhNtin)
        {
            return Module1.GoodsDictsImportDataAddGoods(m_GoodsDictsImportDataHelper, GoodsId.Value, Name, DepartmentId.Value, UnitId.Value, CountryId.Value, fLocked, fForcedMarked, fWeightGoods,
                BasePrice.Value.HasValue, BasePrice.Value.GetValueOrDefault(), AvailAmount.Value.HasValue, AvailAmount.Value.GetValueOrDefault(), FnsTaxSystem.Value, FnsItemType.Value,
                UnifiedMinimalPrice.Value.HasValue, UnifiedMinimalPrice.Value.GetValueOrDefault(), UzbekIkpuCode, UzbekPackCode, UzbekOwnerCode, KazakhGtin, KazakhNtin);
        }

        public virtual unsafe IGkOfficeGoodsImportResultData Import(out Result Result)
        {
            int Res = 0;
            Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* ImportResult = Module1.GoodsDictsImportDataImport(m_GoodsDictsImportDataHelper, m_DBaseGoods, &Res);
            Result = new Result(Res);
            return ImportResult != null ? new CGoodsImportResultDataCli(ImportResult) : null;
        }
    }
}

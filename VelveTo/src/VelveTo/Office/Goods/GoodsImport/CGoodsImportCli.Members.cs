using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using Selsavio.DBaseAgentGoods;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System;
using VelveTo.Common;
using VelveTo.DBaseGoods;
using VelveTo.Office.Goods.GoodsImport;

namespace VelveTo.Office.Goods.GoodsImport
{
    // Members of CGoodsImportCli over its native object.
    partial class CGoodsImportCli
    {
        public virtual unsafe bool AddCountry(Num<COfficeCountry> CountryId, string Name)
        {
            return Module1.GoodsDictsImportDataAddCountry(m_GoodsDictsImportDataHelper, CountryId.Value, Name);
        }

        public virtual unsafe bool AddGoodsBarcode(Num<COfficeGood> GoodsId, string Barcode)
        {
            return Module1.GoodsDictsImportDataAddGoodsBarcode(m_GoodsDictsImportDataHelper, GoodsId.Value, Barcode);
        }

        public virtual unsafe bool AddNodeAzs(Num<COfficeStore> StoreId, string Name, string FullName, string Address, string Detail)
        {
            return Module1.GoodsDictsImportDataAddNodeAzs(m_GoodsDictsImportDataHelper, StoreId.Value, Name, FullName, Address, Detail);
        }

        public virtual unsafe bool AddNodeSupplier(Num<COfficeSupplier> StoreId, string Name, string FullName, string Address, string Detail)
        {
            return Module1.GoodsDictsImportDataAddNodeSupplier(m_GoodsDictsImportDataHelper, StoreId.Value, Name, FullName, Address, Detail);
        }

        public virtual unsafe bool AddNodeWarehouse(Num<COfficeWarehouse> WarehouseId, string Name, string FullName, string Address, string Detail)
        {
            return Module1.GoodsDictsImportDataAddNodeWarehouse(m_GoodsDictsImportDataHelper, WarehouseId.Value, Name, FullName, Address, Detail);
        }

        public virtual unsafe bool AddUnit(Num<COfficeMeasureUnit> UnitId, string Name)
        {
            return Module1.GoodsDictsImportDataAddUnit(m_GoodsDictsImportDataHelper, UnitId.Value, Name);
        }
    }
}

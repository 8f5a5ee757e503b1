/*
 * Adapts an IGkOfficeGoodsImport to IGoodsImport. Each Add method passes its arguments straight to
 * the wrapped importer and returns its bool, so entries are collected there, not in this class.
 * Import runs the wrapped import, keeps the result data it returns and hands back the Result from
 * the out parameter. GetImportResult wraps that kept data, so it gives something only after Import
 * has run.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.Office.Goods.GoodsImport;
using System.Windows.Media;

namespace ObraLix.Models.DBaseGoods.Office.Goods.GoodsImport
{
	public class GoodsImport : IGoodsImport
	{
		/// <summary>
		/// Set only in the constructor, and every call on this class goes through it.
		/// </summary>
		readonly IGkOfficeGoodsImport m_GkGoodsImport;
		/// <summary>
		/// Stays null until Import runs, and each later Import call overwrites it.
		/// </summary>
		IGkOfficeGoodsImportResultData m_GkGoodsImportResult;

		public GoodsImport(IGkOfficeGoodsImport GkGoodsImport)
		{
			m_GkGoodsImport = GkGoodsImport;
		}

		public bool AddCountry(Num<COfficeCountry> CountryId, string Name)
		{
			return m_GkGoodsImport.AddCountry(CountryId, Name);
		}

		public bool AddDepartment(Id<COfficeDepartment> DepartmentId, string Name, Color? Color, bool fService, bool fForcedMarked, bool fWeightGoods,

			Num<CFnsTaxSystem> FnsTaxSystem, Num<CFnsItemType> FnsItemType, MeasureData<IPrice> UnifiedMinimalPrice)
		{
			// Passes string.Empty as the third argument, which IGoodsImport's AddDepartment does
			// not take, so every department is added with an empty value in that position.
			return m_GkGoodsImport.AddDepartment(
				DepartmentId,
				Name,
				string.Empty,
				Color,
				fService,
				fForcedMarked,
				fWeightGoods,
				FnsTaxSystem,
				FnsItemType,
				UnifiedMinimalPrice);
		}

		public bool AddGoods(
			Num<COfficeGood> GoodsId,
			string Name,
			Id<COfficeDepartment> DepartmentId,
			Num<COfficeMeasureUnit> UnitId,
			Num<COfficeCountry> CountryId,
			bool fLocked,
			bool IsForcedMarked,
			bool IsWeightGoods,
			MeasureData<IPrice> BasePrice,
			MeasureData<IQuantity> AvailAmount,
			Num<CFnsTaxSystem> FnsTaxSystem,
			Num<CFnsItemType> FnsItemType,
			MeasureData<IPrice> UnifiedMinimalPrice,
			string UzbekIkpuCode,
			string UzbekPackCode,
			string UzbekOwnerCode,
			string KazakhGtin,
			string KazakhNtin)
		{
			return m_GkGoodsImport.AddGoods(
				GoodsId,
				Name,
				DepartmentId,
				UnitId,
				CountryId,
				fLocked,
				IsForcedMarked,
				IsWeightGoods,
				BasePrice,
				AvailAmount,
				FnsTaxSystem,
				FnsItemType,
				UnifiedMinimalPrice,
				UzbekIkpuCode,
				UzbekPackCode,
				UzbekOwnerCode,
				KazakhGtin,
				KazakhNtin);
		}

		public bool AddGoodsBarcode(Num<COfficeGood> GoodsId, string Barcode)
		{
			return m_GkGoodsImport.AddGoodsBarcode(GoodsId, Barcode);
		}

		public bool AddNodeAzs(Num<COfficeStore> StoreId, string Name, string FullName, string Address, string Detail)
		{
			return m_GkGoodsImport.AddNodeAzs(StoreId, Name, FullName, Address, Detail);
		}

		public bool AddNodeSupplier(Num<COfficeSupplier> SupplierId, string Name, string FullName, string Address, string Detail)
		{
			return m_GkGoodsImport.AddNodeSupplier(SupplierId, Name, FullName, Address, Detail);
		}

		public bool AddNodeWarehouse(Num<COfficeWarehouse> WarehouseId, string Name, string FullName, string Address, string Detail)
		{
			return m_GkGoodsImport.AddNodeWarehouse(WarehouseId, Name, FullName, Address, Detail);
		}

		public bool AddUnit(Num<COfficeMeasureUnit> UnitId, string Name)
		{
			return m_GkGoodsImport.AddUnit(UnitId, Name);
		}

		public Result Import()
		{
			Result resOut;
			// The returned data is stored even when resOut reports a failure, and GetImportResult
			// only checks it for null.
			m_GkGoodsImportResult = m_GkGoodsImport.Import(out resOut);
			return resOut;
		}

		public IGoodsImportResult GetImportResult()
		{
			// Returns null before any Import call, or when Import returned no data. Otherwise it
			// builds a new GoodsImportResult around the stored data on each call.
			if (m_GkGoodsImportResult == null)
			{
				return null;
			}
			else
			{
				return new GoodsImportResult(m_GkGoodsImportResult);
			}
		}
	}
}

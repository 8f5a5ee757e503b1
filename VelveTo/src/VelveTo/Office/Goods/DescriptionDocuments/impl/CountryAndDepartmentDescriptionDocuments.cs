using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common;
using static Selsavio.DBaseAgentGoods.IDBaseDocCountries;
using static Selsavio.DBaseAgentGoods.IDBaseDocDepartments;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    // Catalogs of countries and departments (the other catalogs stand in GoodDescriptionDocument.cs, MeasureUnitDescriptionDocument.cs,
    // StoreDescriptionDocument.cs and SupplierAndWarehouseDescriptionDocuments.cs).
    internal partial class CCountryDescriptionDocumentCli : CDescriptionDocumentCli<IGkCountry, COfficeCountry>, IGkCountryDescriptionDocument
    {
        private CCountryDescriptionListCli m_CountryCatalogManager;
        private CCountryCli m_Country;
        private unsafe CDocumentCountries* m_DocumentCountries;

        public unsafe CCountryDescriptionDocumentCli(Selsavio.Documents.IDocuments* Docs, CCountryDescriptionListCli CountryCatalogManager, IGkLog Log)
            : base(Docs, Log.Duplicate("CCountryDescriptionDocumentCli"))
        {
            bool InitSucceeded = false;
            try
            {
                m_CountryCatalogManager = CountryCatalogManager;
                CDocumentCountries* Allocated = (CDocumentCountries*)Module1.@new(28u);
                bool Constructed = false;
                try
                {
                    m_DocumentCountries = Allocated != null ? Module1.CreateCountriesDocument(Allocated) : null;
                    Constructed = true;
                }
                finally
                {
                    if (!Constructed)
                        Module1.delete(Allocated);
                }
                m_Country = new CCountryCli(this, CountryCatalogManager, Log);
                InitSucceeded = true;
            }
            finally
            {
                if (!InitSucceeded)
                    base.Dispose(true);
            }
        }

        public override IGkIdentifiable<CMisc> GetCatalogItemById(Id<CMisc> Id)
        {
            if (!Id)
                return null;
            m_Country.SetId(Id);
            return m_Country;
        }

        public override unsafe uint GetCatalogItemsCount()
        {
            return Module1.GetCountriesCount(GetNativeData());
        }

        public unsafe CDocumentCountries* GetNativeData()
        {
            return m_DocumentCountries;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            try
            {
                if (m_Country != null)
                {
                    m_Country.Dispose();
                    m_Country = null;
                }
                if (m_DocumentCountries != null)
                {
                    Module1.DeleteCountriesDocument(m_DocumentCountries);
                    m_DocumentCountries = null;
                }
            }
            finally
            {
                base.Dispose(Disposing);
            }
        }
    }

    internal partial class CCountryCli : CDescriptionDocumentItemCli<COfficeCountry>, IGkCountry
    {
        private CCountryDescriptionDocumentCli m_CountryCatalog;
        private CCountryDescriptionListCli m_CountryCatalogManager;

        public CCountryCli(CCountryDescriptionDocumentCli CountryCatalog, CCountryDescriptionListCli CountryCatalogManager, IGkLog Log)
            : base(Log.Duplicate("CCountryCli"))
        {
            m_CountryCatalog = CountryCatalog;
            m_CountryCatalogManager = CountryCatalogManager;
        }
    }

    internal partial class CDepartmentDescriptionDocumentCli : CDescriptionDocumentCli<IGkDepartment, COfficeDepartment>, IGkDepartmentDescriptionDocument
    {
        private CDepartmentDescriptionListCli m_DepartmentCatalogManager;
        private CDepartmentCli m_Department;
        private unsafe CDocumentDepartments* m_DocumentDepartments;

        public unsafe CDepartmentDescriptionDocumentCli(Selsavio.Documents.IDocuments* Docs, CDepartmentDescriptionListCli DepartmentCatalogManager, IGkLog Log)
            : base(Docs, Log.Duplicate("CDepartmentDescriptionDocumentCli"))
        {
            bool InitSucceeded = false;
            try
            {
                m_DepartmentCatalogManager = DepartmentCatalogManager;
                CDocumentDepartments* Allocated = (CDocumentDepartments*)Module1.@new(28u);
                bool Constructed = false;
                try
                {
                    m_DocumentDepartments = Allocated != null ? Module1.CreateDepartmentsDocument(Allocated) : null;
                    Constructed = true;
                }
                finally
                {
                    if (!Constructed)
                        Module1.delete(Allocated);
                }
                m_Department = new CDepartmentCli(this, DepartmentCatalogManager, Log);
                InitSucceeded = true;
            }
            finally
            {
                if (!InitSucceeded)
                    base.Dispose(true);
            }
        }

        public override IGkIdentifiable<CMisc> GetCatalogItemById(Id<CMisc> Id)
        {
            if (!Id)
                return null;
            m_Department.SetId(Id);
            return m_Department;
        }

        public override unsafe uint GetCatalogItemsCount()
        {
            return Module1.GetDepartmentsCount(GetNativeData());
        }

        public unsafe CDocumentDepartments* GetNativeData()
        {
            return m_DocumentDepartments;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            try
            {
                if (m_Department != null)
                {
                    m_Department.Dispose();
                    m_Department = null;
                }
                if (m_DocumentDepartments != null)
                {
                    Module1.DeleteDepartmentsDocument(m_DocumentDepartments);
                    m_DocumentDepartments = null;
                }
            }
            finally
            {
                base.Dispose(Disposing);
            }
        }
    }

    internal partial class CDepartmentCli : CDescriptionDocumentItemCli<COfficeDepartment>, IGkDepartment
    {
        private CDepartmentDescriptionDocumentCli m_DepartmentCatalog;
        private CDepartmentDescriptionListCli m_DepartmentCatalogManager;

        public CDepartmentCli(CDepartmentDescriptionDocumentCli DepartmentCatalog, CDepartmentDescriptionListCli DepartmentCatalogManager, IGkLog Log)
            : base(Log.Duplicate("CDepartmentCli"))
        {
            m_DepartmentCatalog = DepartmentCatalog;
            m_DepartmentCatalogManager = DepartmentCatalogManager;
        }
    }
}

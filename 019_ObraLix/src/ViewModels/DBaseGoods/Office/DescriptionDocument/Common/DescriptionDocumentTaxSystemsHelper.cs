using System.Collections.Generic;
using VelveTo.GasKitInfo;
using VelveTo.SalesManager.FiscalRegManager;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common
{
    public static class DescriptionDocumentTaxSystemsHelper
    {
        public static IList<TTaxSystem?> GetAvailableTaxSystems(TLicenceRegional LicenceRegional)
        {
            var result = new List<TTaxSystem?>();

            if (LicenceRegional == TLicenceRegional.Org_Office)
            {
                result.Add(TTaxSystem.OrgtaxGeneral);
                result.Add(TTaxSystem.OrgtaxUSN_Income);
                result.Add(TTaxSystem.OrgtaxUSN_IncomeOutcome);
                result.Add(TTaxSystem.OrgtaxENVD);
                result.Add(TTaxSystem.OrgtaxESHD);
                result.Add(TTaxSystem.OrgtaxPatent);
                result.Add(TTaxSystem.OrgtaxAutoFarm);
            }
            else if (LicenceRegional == TLicenceRegional.Org_OfficeKz)
            {
                result.Add(TTaxSystem.OrgtaxGeneral);
                result.Add(TTaxSystem.OrgtaxTotalTurnoverTaxUserReport);
                result.Add(TTaxSystem.OrgtaxTotalTurnoverTaxUserReportWithoutVat);
                result.Add(TTaxSystem.OrgtaxTotalTurnoverTax);
                result.Add(TTaxSystem.OrgtaxPatent);
                result.Add(TTaxSystem.OrgtaxPatentWithoutVat);
            }
            return result;
        }
    }
}

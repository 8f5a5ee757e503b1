/*
 * Maps a licence region to the tax systems offered for it, building a new list on each call in the
 * order the values are added below; any region other than the two handled ones gets an empty list.
 */
using System.Collections.Generic;
using VelveTo.GasKitInfo;
using VelveTo.SalesManager.FiscalRegManager;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common
{
    public static class DescriptionDocumentTaxSystemsHelper
    {
        /// <summary>
        /// The result is never null, and callers may change it freely because every call builds its
        /// own list.
        /// </summary>
        public static IList<TTaxSystem?> GetAvailableTaxSystems(TLicenceRegional LicenceRegional)
        {
            var result = new List<TTaxSystem?>();

            if (LicenceRegional == TLicenceRegional.LicenceRegional_Russia)
            {
                result.Add(TTaxSystem.FRFnsTaxSystemRusOsn);
                result.Add(TTaxSystem.FRFnsTaxSystemRusUsnInc);
                result.Add(TTaxSystem.FRFnsTaxSystemRusUsnIncOut);
                result.Add(TTaxSystem.FRFnsTaxSystemRusEnvd);
                result.Add(TTaxSystem.FRFnsTaxSystemRusEsn);
                result.Add(TTaxSystem.FRFnsTaxSystemRusPsn);
                result.Add(TTaxSystem.OrgtaxAutoFarm);
            }
            else if (LicenceRegional == TLicenceRegional.LicenceRegional_Kazakhstan)
            {
                // Two of these six entries are the same values listed for Russia; the other four
                // appear only in this branch.
                result.Add(TTaxSystem.FRFnsTaxSystemRusOsn);
                result.Add(TTaxSystem.OrgtaxTotalTurnoverTaxUserReport);
                result.Add(TTaxSystem.OrgtaxTotalTurnoverTaxUserReportWithoutVat);
                result.Add(TTaxSystem.OrgtaxTotalTurnoverTax);
                result.Add(TTaxSystem.FRFnsTaxSystemRusPsn);
                result.Add(TTaxSystem.OrgtaxPatentWithoutVat);
            }
            return result;
        }
    }
}

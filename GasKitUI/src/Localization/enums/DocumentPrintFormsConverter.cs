/*
 * Supplies GenericEnumConverter for DocumentPrintForms, adding no members of its own.
 */
using ObraLix.Models.DBaseGoods.Office.Goods;

namespace GasKitUI.Localization.enums
{
    class DocumentPrintFormsConverter : GenericEnumConverter<DocumentPrintForms>
    {
    }
}

using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries.factories;
using System.Diagnostics.CodeAnalysis;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.factories
{
    public interface ICountryFactory
    {
    }
}

/*
 * Manages goods catalog documents. It creates a new one for a target department and returns its
 * id, and holds a view model that is replaced through SetDocumentViewModel.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods
  {
  using DescriptionDocument.Common;
  using CoreCs.BaseTypes;
  using CoreCli;
  using ViewModels;
  public interface IGoodDescriptionList
      : IDescriptionList<IGoodDescriptionDocument, IGood, COfficeGood>
    {
    Result CreateNewGoodsDocument(Id<CDepartment> TargetDepartmentId, out Id<CDocument> NewDocumentId);
    GkViewModelBase DocumentViewModel { get; }
    void SetDocumentViewModel(GkViewModelBase ViewModel);
    }
  }

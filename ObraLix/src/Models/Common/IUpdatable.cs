/*
 * Defines a whole refresh, a refresh from list-change data, and an identifiable model that
 * supports both and raises Updated.
 */
namespace ObraLix.Models.Common
{ 
  using Catel.Data;
  using CoreCs.BaseTypes;
  using VelveTo;

  public interface IUpdatable
  {
    void Update();
  }

  public interface IUpdatableListItem
  {
    void Update(ItemsListChangedData UpdateData);
  }

  public interface IUpdatableModel<TId> : IModel, IUpdatable, IUpdatableListItem, IIdentifiable<TId>
    where TId : struct
  {
    event System.EventHandler<System.EventArgs> Updated;
  }
}

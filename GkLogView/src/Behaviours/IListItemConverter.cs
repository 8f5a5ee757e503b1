/*
 * Declares a two-way mapping between master-list items and target-list items.
 */
namespace GkLogView.Behaviours
{
	public interface IListItemConverter
	{
		object Convert(object masterListItem);
		object ConvertBack(object targetListItem);
	}
}

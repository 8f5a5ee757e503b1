/*
 * Holds a cards group's id and display name, copied from an ICardsGroup or, for the shared
 * AllGroups instance, an invalid id with a localized name.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using Infralution.Localization.Wpf;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	public class CardsGroupWrapper : ObservableObjectBase
	{
		/// <summary>
		/// The one instance built by the private constructor, shared by every caller.
		/// </summary>
		public static readonly CardsGroupWrapper AllGroups = new CardsGroupWrapper();

		private readonly Id <CLocalCardsGroup> m_CardsGroupId;
		private readonly IValue <string> m_CardsGroupName;

		public CardsGroupWrapper(ICardsGroup CardsGroup)
		{
			Catel.Argument.IsNotNull("CardsGroup", CardsGroup);

			///////////////////////////////////////////////////////////////////////////////

			m_CardsGroupId = CardsGroup.Id;
			m_CardsGroupName = CardsGroup.GroupName;
		}

		private CardsGroupWrapper()
		{
			// AllGroups gets Id.Invalid and a name localized from the AllCards enum value.
			m_CardsGroupId = Id <CLocalCardsGroup>.Invalid;
			m_CardsGroupName = new DispatcherEditableValue <string>
				(ResourceEnumConverter.ConvertToString(AdditionalCardsSelector.AllCards));
		}

		public Id <CLocalCardsGroup> GroupId
		{
			get { return m_CardsGroupId; }
		}

		public IValue <string> GroupName
		{
			get { return m_CardsGroupName; }
		}
	}
}

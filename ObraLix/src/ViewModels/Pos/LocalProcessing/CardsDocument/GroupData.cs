using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument {
	/// <summary>
	/// ValueObject, описывающий группу карт.
	/// </summary>
	public struct GroupData {
		/// <param name="Id">Id группы</param>
		/// <param name="Name">Имя группы</param>
		public GroupData(Id<CLocalCardsGroup> Id, string Name)
			: this() {
			this.Id = Id;
			this.Name = Name;
		}

		public Id<CLocalCardsGroup> Id { get; private set; }

		public string Name { get; private set; }
	}
}

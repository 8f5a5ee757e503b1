namespace ObraLix.Models.Pos.Sales {
	public interface IBasketUpdater {
		/// <summary>
		///   Уничтожить полностью коллекцию Корзин
		/// </summary>
		void OnDeleted();
		}
	}


namespace GasKitUI.Views.Pos.Sales
{
	///<summary>
	///Контрол, который будет хранить заказы
	///Кнопочки, чтобы кассир мог создавать нвоый заказ
	///</summary>
	interface IOrderButtonHolder
	{
		///<summary>
		///Добавить кноаку заказа
		///<summary>
		void AddOrderButton(string OrderButtonName);
	}
}

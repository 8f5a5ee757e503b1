namespace ObraLix.Models.Configuration.PayMode
{
	/// <summary>
	/// Параметры способа оплаты, которые обновляются из конфигуратора
	/// </summary>
	public interface IParamsUpdatable : IParams
	{
		void Update();
	}
}

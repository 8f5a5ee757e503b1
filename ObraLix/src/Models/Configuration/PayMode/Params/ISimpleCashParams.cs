namespace ObraLix.Models.Configuration.PayMode.Params
{
	/// <summary>
	/// Параметры способа оплаты "наличные"
	/// </summary>
	public interface ISimpleCashParams : IParams
	{
	}
}

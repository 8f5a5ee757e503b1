using System;
using CoreCli.Log;

namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
	/// <summary>
	/// Фабрика делегата запуска при простое колонки
	/// </summary>
	public interface IRunWithDelayFactory
	{
		/// <summary>
		/// Создает делегата запуска при простое колонки
		/// </summary>
		/// <param name="Action">Действие которое необходимо выполнить</param>
		/// <param name="Log">Лог</param>
		/// <returns>Делегат запуска с задержкой.</returns>
		IRunWithDelay Create(System.Action Action, ILog Log);
	}
}

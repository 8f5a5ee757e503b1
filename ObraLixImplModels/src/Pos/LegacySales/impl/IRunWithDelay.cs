using System;

namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
	/// <summary>
	/// Интерфейс делегата для запуска приложения с задержкой
	/// </summary>
	public interface IRunWithDelay : IDisposable
	{
		/// <summary>
		/// запуск с задержкой
		/// </summary>
		/// <param name="DelayInMs">Задержка в миллисекундах.</param>
		void Run(int DelayInMs);
	}
}

using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.Common
{
	/// <summary> Модели конфигурируемого устройства которые можно проверить.</summary>
	public interface ICheckable
	{
		/// <summary> Результат проверки работоспособности устройства.</summary>
		IValue<Result?> CurrentCheckState { get; }

		/// <summary> Признак того что проверка устройства выполняется.</summary>
		IValue<bool?> IsCheckRunning { get; }

		/// <summary> Признак того, что возможно запустить проверку устройства.</summary>
		IValue<bool?> CanStartCheck { get; }

		#region Команды

		/// <summary> Команда запуска проверки работоспводности устройства.</summary>
		Result CheckDeviceState();
		
		/// <summary> Команда интерпретируется как запрос останова проверки устройства.</summary>
		Result StopCheckingDeviceState();
		#endregion
	}
}

using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.Common
{
	/// <summary> Информация о доступности и смены доступа конфигуратору.</summary>
	public interface IConfiguratorAccessInfo
	{
		/// <summary> Признак доступности конфигуратора.</summary>
		IValue<Result> CanAccessConfigurator { get; }

		/// <summary> Признак возможности редактирования в конфигураторе.</summary>
		IValue<Result> CanEditConfigurator { get; }

		/// <summary> Признак того, что пароль конфигуратора получен и он правильный.</summary>
		IValue<bool> IsPasswordOk { get; }

		/// <summary> Признак того, что пароль конфигуратора был запрошен, но еще не получен.</summary>
		IValue<bool> IsPasswordNeeded { get; }

		/// <summary> Признак того, что конфигурация изменялась.</summary>
		IValue<bool> IsChanged { get; }
	}
}

using System;


namespace ObraLix.Models.Configuration
{
	/// <summary>
	/// Помечает модель конфигурации, свойства которой описаны атрибутами <see cref="ValAttribute"/>.
	/// </summary>
	[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
	public sealed class PropertableAttribute : Attribute
	{
		public PropertableAttribute(string SerializationOptions)
		{
			this.SerializationOptions = SerializationOptions;
		}

		public string SerializationOptions { get; private set; }
	}

	/// <summary>
	/// Значения по умолчанию для <see cref="PropertableAttribute"/>; доступны моделям через global using static.
	/// </summary>
	public static class PropertableDefaults
	{
		/// <summary>Модели конфигурации сериализуются в XML (XmlRoot/XmlType).</summary>
		public const string CSerializationOptions = "Xml";
	}
}

using System;


namespace ObraLix.Models.Configuration
{
	/// <summary>
	/// Описание конфигурируемого свойства: ключи подписи и описания, ограничения длины.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class ValAttribute : Attribute
	{
		public string Caption { get; set; }
		public string Description { get; set; }
		public bool LimitedDisplayedLength { get; set; }
		public bool LimitedInputLength { get; set; }
	}
}

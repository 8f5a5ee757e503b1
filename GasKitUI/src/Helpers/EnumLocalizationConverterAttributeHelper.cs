/*
 * Registers a type converter for an enum at runtime through TypeDescriptor.AddAttributes, taking
 * the enum either as an explicit generic argument or from the converter's generic base class.
 */
namespace GasKitUI.Helpers
{
	using System;
	using System.ComponentModel;
	using VelveTo.Authorization;
	using VelveTo.Configurator;
	using GasKitUI.Localization.enums;

	public class EnumLocalizationConverterAttributeHelper
	{
		public static void AssignTypeConverter<IType, IConverterType>()
		{
			TypeDescriptor.AddAttributes(typeof(IType), new TypeConverterAttribute(typeof(IConverterType)));
		}

		public static void AssignTypeConverter(Type ConverterType)
		{
			Type baseConverterType = ConverterType.BaseType;

			if (baseConverterType == null) return;

			Type[] genericTypes = baseConverterType.GetGenericArguments();
			// Assumes a generic base: GenericEnumConverter<PumpStates> yields PumpStates as the
			// target.
			var enumType = genericTypes[0];

			TypeDescriptor.AddAttributes(enumType, new TypeConverterAttribute(ConverterType));
		}
	}
}

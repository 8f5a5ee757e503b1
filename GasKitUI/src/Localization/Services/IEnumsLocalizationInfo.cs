/*
 * Exposes enum localization settings: enum types to localize or ignore, single members to ignore
 * or leave empty, and a type-to-type exclusion map.
 */
using System;
using System.Collections.Generic;

namespace GasKitUI.Localization.Services
{
	public interface IEnumsLocalizationInfo
	{
    List<Type> LocalizatedEnums { get; }
    List<Type> IgnoredEnums { get; }

    List<Enum> IgnoredEnumsElement { get; }
    List<Enum> EmptyEnumsElement { get; }
    
    Dictionary<Type, Type> ConverterNamesExclusion { get; }
  }
}

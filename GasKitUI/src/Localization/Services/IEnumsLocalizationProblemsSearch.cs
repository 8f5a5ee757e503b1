/*
 * Declares the searches that build each problem list. Each method takes the enum types in scope
 * plus ignore or exclusion data, and returns a new list. Missing members come back as Enum values,
 * while unused members and converters come back as strings.
 */
using System;
using System.Collections.Generic;

namespace GasKitUI.Localization.Services
{
	public interface IEnumsLocalizationProblemsSearch
	{
    List<Type> GetUndefinedEnums(List<Type> Enums, IList<Type> LocalizatedEnums, IList<Type> IgnoredEnums);
    List<Enum> GetMissingLocalizatedEnumsElements(Dictionary<String, String> Resources, IList<Type> LocalizatedEnums, IList<Enum> IgnoredEnumsElements);
    List<String> GetNotUsingLocalizatedEnumsElements(Dictionary<String, String> Localization,
      IList<Type> LocalizatedEnums, IList<Enum> IgnoredEnumsElements);
    /// <summary>
    /// Converters are matched by file name, with the type-to-type map giving exclusions for naming.
    /// </summary>
    List<String> GetMissingLocalizatedEnumsConverters(IList<String> ConvertersFileNames, IList<Type> LocalizatedEnums,
      Dictionary<Type, Type> ConverterNamesExclusion);
    List<String> GetExcessLocalizatedEnumsConverters(IList<String> ConvertersFileNames,
      IList<Type> LocalizatedEnums, Dictionary<Type, Type> ConverterNamesExclusion);
  }
}

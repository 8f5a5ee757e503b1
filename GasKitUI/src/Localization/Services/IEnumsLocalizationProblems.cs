/*
 * Exposes the problems found in enum localization as lists: undefined enum types, missing or
 * unused localized members, and missing or unused converters.
 */
using System;
using System.Collections.Generic;

namespace GasKitUI.Localization.Services
{
	public interface IEnumsLocalizationProblems
	{
    IList<Type> UndefinedEnums { get; }
    IList<Enum> MissingLocalizatedEnumsElements { get; }
    IList<String> NotUsingLocalizatedEnumsElements { get; }
    IList<String> MissingLocalizatedEnumsConverters { get; }
    IList<String> NotUsingLocalizatedEnumsConverters { get; }
  }
}

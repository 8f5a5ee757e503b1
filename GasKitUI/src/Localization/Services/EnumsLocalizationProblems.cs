namespace GasKitUI.Localization.Services
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Проблемы локализации перечислений в одном файле ресурсов: перечисления без решения о локализации,
    /// элементы без строк, строки без элементов, недостающие и лишние конвертеры.
    /// </summary>
    public class EnumsLocalizationProblems : IEnumsLocalizationProblems, IEnumsLocalizationProblemsSearch
    {
        public EnumsLocalizationProblems(Dictionary<string, string> Resources, IList<string> AssemblyStrings,
            IEnumsLocalizationInfo EnumsLocalizationInfo, string EnumConvertersDirPath)
        {
            var enums = AssemblyStrings.Select(Assembly.Load)
                .SelectMany(A => A.GetTypes())
                .Where(T => T.IsEnum && T.IsPublic)
                .ToList();
            var converterFiles = Directory.Exists(EnumConvertersDirPath)
                ? Directory.GetFiles(EnumConvertersDirPath, "*.cs").Select(Path.GetFileNameWithoutExtension).ToList()
                : new List<string>();
            var localizated = EnumsLocalizationInfo.LocalizatedEnums;

            UndefinedEnums = GetUndefinedEnums(enums, localizated, EnumsLocalizationInfo.IgnoredEnums);
            MissingLocalizatedEnumsElements = GetMissingLocalizatedEnumsElements(Resources, localizated, EnumsLocalizationInfo.IgnoredEnumsElement);
            NotUsingLocalizatedEnumsElements = GetNotUsingLocalizatedEnumsElements(Resources, localizated, EnumsLocalizationInfo.IgnoredEnumsElement);
            MissingLocalizatedEnumsConverters = GetMissingLocalizatedEnumsConverters(converterFiles, localizated, EnumsLocalizationInfo.ConverterNamesExclusion);
            NotUsingLocalizatedEnumsConverters = GetExcessLocalizatedEnumsConverters(converterFiles, localizated, EnumsLocalizationInfo.ConverterNamesExclusion);
        }

        public IList<Type> UndefinedEnums { get; private set; }
        public IList<Enum> MissingLocalizatedEnumsElements { get; private set; }
        public IList<string> NotUsingLocalizatedEnumsElements { get; private set; }
        public IList<string> MissingLocalizatedEnumsConverters { get; private set; }
        public IList<string> NotUsingLocalizatedEnumsConverters { get; private set; }

        public List<Type> GetUndefinedEnums(List<Type> Enums, IList<Type> LocalizatedEnums, IList<Type> IgnoredEnums)
        {
            return Enums.Where(E => !LocalizatedEnums.Contains(E) && !IgnoredEnums.Contains(E)).ToList();
        }

        public List<Enum> GetMissingLocalizatedEnumsElements(Dictionary<string, string> Resources, IList<Type> LocalizatedEnums, IList<Enum> IgnoredEnumsElements)
        {
            return LocalizatedEnums
                .SelectMany(E => Enum.GetValues(E).Cast<Enum>())
                .Where(V => !IgnoredEnumsElements.Contains(V) && !Resources.ContainsKey(KeyOf(V)))
                .Distinct()
                .ToList();
        }

        public List<string> GetNotUsingLocalizatedEnumsElements(Dictionary<string, string> Localization, IList<Type> LocalizatedEnums, IList<Enum> IgnoredEnumsElements)
        {
            var used = new HashSet<string>(LocalizatedEnums
                .SelectMany(E => Enum.GetValues(E).Cast<Enum>())
                .Where(V => !IgnoredEnumsElements.Contains(V))
                .Select(KeyOf));
            var prefixes = LocalizatedEnums.Select(E => E.Name + "_").ToList();
            return Localization.Keys
                .Where(K => prefixes.Any(K.StartsWith) && !used.Contains(K))
                .ToList();
        }

        public List<string> GetMissingLocalizatedEnumsConverters(IList<string> ConvertersFileNames, IList<Type> LocalizatedEnums, Dictionary<Type, Type> ConverterNamesExclusion)
        {
            return LocalizatedEnums
                .Select(E => ConverterNameOf(E, ConverterNamesExclusion))
                .Where(N => !ConvertersFileNames.Contains(N))
                .ToList();
        }

        public List<string> GetExcessLocalizatedEnumsConverters(IList<string> ConvertersFileNames, IList<Type> LocalizatedEnums, Dictionary<Type, Type> ConverterNamesExclusion)
        {
            var expected = new HashSet<string>(LocalizatedEnums.Select(E => ConverterNameOf(E, ConverterNamesExclusion)));
            return ConvertersFileNames.Where(N => !expected.Contains(N)).ToList();
        }

        private static string KeyOf(Enum Element)
        {
            return Element.GetType().Name + "_" + Element;
        }

        private static string ConverterNameOf(Type Enum, Dictionary<Type, Type> ConverterNamesExclusion)
        {
            var converter = ConverterNamesExclusion.FirstOrDefault(P => P.Value == Enum).Key;
            return converter != null ? converter.Name : Enum.Name + "Converter";
        }
    }
}

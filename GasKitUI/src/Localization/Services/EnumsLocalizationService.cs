/*
 * Keeps enum localization .resx files in step with the code. For each resource path whose file
 * exists, it loads the file through a ResourceFileManager and pairs it with an
 * EnumsLocalizationProblems analysis of the loaded entries. Each public method walks these pairs,
 * edits the manager's in-memory dictionary and saves it back. AddLocalizedRuResults fills only
 * entries that exist and are empty. AddDefaultEnumLocalization fills every remaining empty value
 * with an "@" placeholder, so it must run after AddNotLocalizatedEnumsElements and
 * AddLocalizedRuResults or the Russian texts are never applied.
 */
namespace GasKitUI.Localization.Services
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using CoreCs;
    using CoreCs.MethodExt;

    /// <summary>
    /// Работа с &lt;см. cref="Resources" /&gt;.
    /// </summary>
    public class EnumsLocalizationService : IEnumsLocalizationService
    {
        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        public EnumsLocalizationService(IEnumerable<string> ResoucesFilePaths, IList<string> AssemblyStrings, IEnumsLocalizationInfo EnumsLocalizationInfo, string EnumConvertersDirPath)
        {
            m_EnumsLocalizationInfo = EnumsLocalizationInfo;
            m_ResourcesProblems = new List<ResourceProblems>();
            foreach (var ResoucesFilePath in ResoucesFilePaths)
            {
                var ResourceFile = new FileInfo(ResoucesFilePath);

                // Paths without a file are skipped silently, so m_ResourcesProblems may hold fewer
                // entries than paths given, or none at all.
                if (ResourceFile.Exists)
                {
                    var ResourceFileManager = new ResourceFileManager(ResourceFile.FullName);
                    m_ResourcesProblems.Add(new ResourceProblems(ResourceFileManager,
                        new EnumsLocalizationProblems(ResourceFileManager.Resources,
                            AssemblyStrings,
                            EnumsLocalizationInfo,
                            EnumConvertersDirPath)));
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Добавление пустых схлохных элементов перечисления, которые не были найдены в файлах
        /// локализации, в файлы локализации.
        /// </summary>
        public void AddNotLocalizatedEnumsElements()
        {
            foreach (var ResourceProblems in m_ResourcesProblems)
            {
                AddNotLocalizatedEnumsElements(ResourceProblems.ResourceManager.Resources,
                    ResourceProblems.EnumsProblems.MissingLocalizatedEnumsElements);

                // Each file is saved right after its own edits, so if a later file fails, the
                // earlier files are already written.
                ResourceProblems.ResourceManager.SaveResources();
            }
        }


        private void AddNotLocalizatedEnumsElements(Dictionary<String, String> Resources, IEnumerable<Enum> MissingLocalizatedEnumsElements)
        {
            // Each missing element becomes an empty-valued key such as "Color_Red". Dictionary.Add
            // throws if that key already exists, so the list must not name keys already in the
            // file.
            MissingLocalizatedEnumsElements.ForEach(Element => { Resources.Add(GetEnumFullName(Element), ""); });
        }


        /// <summary>
        /// Удаление из файлов локализации элементов которые не используются в коде.
        /// </summary>
        public void RemoveNotUsingLocalizatedEnumsElements()
        {
            foreach (var ResourceProblems in m_ResourcesProblems)
            {
                RemoveNotUsingLocalizatedEnumsElements(ResourceProblems.ResourceManager.Resources,
                    ResourceProblems.EnumsProblems.NotUsingLocalizatedEnumsElements,
                    m_EnumsLocalizationInfo.IgnoredEnumsElement);

                ResourceProblems.ResourceManager.SaveResources();
            }
        }


        private void RemoveNotUsingLocalizatedEnumsElements(Dictionary<string, string> Resources, IEnumerable<string> NotUsingLocalizatedEnumsElements, IEnumerable<Enum> IgnoredEnumsElements)
        {
            // Dictionary.Remove just returns false for absent keys. Ignored elements are removed
            // too, whether or not the code uses them.
            NotUsingLocalizatedEnumsElements.ForEach(E=> Resources.Remove(E));
            IgnoredEnumsElements.ForEach(E => Resources.Remove(GetEnumFullName(E)));
        }


        /// <summary>
        /// Добавление русских комментариев для кодов результатов операций.
        /// </summary>
        public void AddLocalizedRuResults()
        {
            // Only the first file whose path contains "Resources.ru.resx" is filled; without one
            // the method does nothing.
            var RuResult = m_ResourcesProblems.Find(Item => Item.ResourceManager.ResourceFilePath.Contains("Resources.ru.resx"));
            if (RuResult == null)
                return;

            var ResultLocalization = new ResultLocalizationHelper();
            var Resources = RuResult.ResourceManager.Resources;
            foreach (var Result in ResultLocalization.ResultLocalization)
            {
                // Only keys already present with an empty or null value are filled, so texts
                // already entered are kept and no new keys are added. For example,
                // "ResCode_res_Timeout" = "" takes the header's text.
                if (Resources.ContainsKey(Result.Key) && String.IsNullOrEmpty(Resources[Result.Key]))
                    Resources[Result.Key] = Result.Value;
            }
            RuResult.ResourceManager.SaveResources();
        }


        private class ResourceProblems
        {
            #region Constructors

            public ResourceProblems(ResourceFileManager ResourceManager, EnumsLocalizationProblems EnumsProblems)
            {
                this.ResourceManager = ResourceManager;
                this.EnumsProblems = EnumsProblems;
            }


            #endregion

            #region Properties

            public ResourceFileManager ResourceManager { get; private set; }
            public EnumsLocalizationProblems EnumsProblems { get; private set; }

            #endregion
        }


        /// <summary>
        /// Добавление английской локализации, если она осутствует
        /// </summary>
        public void AddDefaultEnumLocalization()
        {
            foreach (var ResourceProblem in m_ResourcesProblems)
            {
                AddDefaultEnumLocalization(ResourceProblem, m_EnumsLocalizationInfo.EmptyEnumsElement);
            }
        }


        private void AddDefaultEnumLocalization(ResourceProblems ResourceProblems, List<Enum> EmptyEnumsElement)
        {
            if (ResourceProblems == null)
                return;

            var Resources = ResourceProblems.ResourceManager.Resources;
            var AddResources = new Dictionary<String, String>();
            foreach (var Key in Resources.Keys)
            {
                var Value = Resources[Key];
                // Only values exactly equal to "" get a default. Elements listed in
                // EmptyEnumsElement are skipped and stay empty.
                if (Value == "")
                {
                    if (EmptyEnumsElement.All(Enum => GetEnumFullName(Enum) != Key))
                    {
                        // The default is "@" followed by the key's text after its first
                        // underscore. "Color_Red" gives "@Red" and "My_Enum_Red" gives
                        // "@Enum_Red". A key with no underscore keeps its whole text, because
                        // IndexOf returns -1.
                        AddResources.Add(Key, "@" + Key.Substring(Key.IndexOf('_') + 1));
                    }
                }
            }

            // Changes are gathered first and applied here, so the dictionary is never written
            // while its Keys are being enumerated.
            foreach (var Res in AddResources)
            {
                Resources[Res.Key] = Res.Value;
            }

            ResourceProblems.ResourceManager.SaveResources();
        }


        private string GetEnumFullName(Enum Element)
        {
            // Uses the enum's short type name, without namespace, plus the element's ToString.
            // Color.Red gives "Color_Red", and an undefined value 7 gives "Color_7".
            return Element.GetType().Name + "_" + Element;
        }
        #endregion

        #region Fields

        private readonly IEnumsLocalizationInfo m_EnumsLocalizationInfo;

        private readonly List<ResourceProblems> m_ResourcesProblems;

        #endregion
    }
}

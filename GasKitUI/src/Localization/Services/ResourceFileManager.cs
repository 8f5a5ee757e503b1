/*
 * Holds one .resx file as a string-to-string dictionary. The constructor loads the file if it
 * exists, callers edit Resources in place, and SaveResources writes the whole dictionary back over
 * the file. For a path with no file the constructor returns early and leaves ResourceFilePath and
 * Resources null, so neither load nor save may be called on such an instance.
 */
namespace GasKitUI.Localization.Services
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Resources;
    using Catel;
    using CoreCs;
    using CoreCs.MethodExt;

    /// <summary>
    /// Файл ресурсов.
    /// </summary>
    public class ResourceFileManager:IResourceManager
    {
        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ResourceFileManager(string ResourcePath)
        {
            Argument.IsNotNull("ResourcePath", ResourcePath);
            var FileInfo = new FileInfo(ResourcePath);
            if (!FileInfo.Exists)
                return;

            ResourceFilePath = ResourcePath;

            LoadResources();
        }  
        #endregion

        /// <summary>
        /// Файл ресурса.
        /// </summary>
        public string ResourceFilePath { get; private set; }

        /// <summary>
        /// Ресурсы (ключ - значение).
        /// </summary>
        public Dictionary<string, string> Resources { get; private set; }


        /// <summary>
        /// Сохранение ресурсов в файл.
        /// </summary>
        public void SaveResources()
        {
            // The writer rewrites the file from the current entries only, so keys removed from
            // Resources disappear from the file.
            var ResourceWriter = new ResXResourceWriter(ResourceFilePath);

            Resources.ForEach(D => ResourceWriter.AddResource(D.Key, D.Value));

            ResourceWriter.Close();
        }


        /// <summary>
        /// Загрузка рессурсов.
        /// </summary>
        public void LoadResources()
        {
            var Reader = new ResXResourceReader(ResourceFilePath);
            var Enumurator = Reader.GetEnumerator();

            Resources = new Dictionary<string, string>();

            foreach (DictionaryEntry Value in Reader)
            {
                // Each value is kept as its ToString text, so a non-string resource is written
                // back as a string.
                Resources.Add(Value.Key.ToString(), Value.Value.ToString());
            }
            Reader.Close();
        }
    }
}

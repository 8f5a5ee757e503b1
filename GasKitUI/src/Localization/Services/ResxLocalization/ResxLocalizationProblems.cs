/*
 * Finds the keys used by XAML under a directory that have no entry in a resource file, and
 * computes this once, at construction.
 */
using System.Collections.Generic;

namespace GasKitUI.Localization.Services.ResxLocalization
{
    public class ResxLocalizationProblems
    {

        private readonly string m_XamlDirPath;
        private readonly string m_LocalizatonPath;

        private readonly ResxLocalizationHelper m_Helper;



        public ResxLocalizationProblems(string XamlDirPath, string LocalizatonPath)
        {

            m_XamlDirPath = XamlDirPath;
            m_LocalizatonPath = LocalizatonPath;
            m_Helper = new ResxLocalizationHelper();
            // This is computed once here, so later edits to either path's files are not reflected,
            // and it needs m_Helper to be assigned first.
            MissingLocalizations = GetMissingLocalizations();

        }


        private List<string> GetMissingLocalizations()
        {

            var all_used_resx = m_Helper.GetAllResxFromXaml(m_XamlDirPath);

            var resx_file = new ResourceFileManager(m_LocalizatonPath);

            foreach(string resx_key in resx_file.Resources.Keys)
            {
                // List.Remove drops only the first match, so a key collected twice from XAML stays
                // in the result once even when the file defines it.
                all_used_resx.Remove(resx_key);
            }

            return all_used_resx;
             

        }


        public List<string> MissingLocalizations { get; private set; }

    }
}

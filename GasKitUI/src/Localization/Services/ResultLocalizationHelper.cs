/*
 * Collects texts for result codes from C-style header files into ResultLocalization, keyed as
 * "ResCode_res_" plus the code name. The files sit at fixed paths under a root derived from the
 * current directory. Missing files are skipped, so the dictionary may be partial or empty.
 */
namespace GasKitUI.Localization.Services
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Работа с локализацией результатов операций.
    /// </summary>
    public class ResultLocalizationHelper
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public ResultLocalizationHelper()
        {
            ResultLocalization = new Dictionary<string, string>();

            // The root is five levels above the current directory: for C:\s\a\b\c\d\e it is C:\s.
            var SolutionPath = Directory.GetParent(Directory.GetCurrentDirectory()).Parent.Parent.Parent.Parent.FullName;

            AddResultLocalizationFromFile(SolutionPath + "\\Libs\\LibCore\\Include\\Core\\TResult\\TResultErrCodes.inl");
            AddResultLocalizationFromFile(SolutionPath + "\\Libs\\LibGasKit\\Include\\GasKit\\Common\\TResult\\TResultErrCodes.inl");
            AddResultLocalizationFromFile(SolutionPath + "\\Libs\\LibGasKit\\Include\\GasKit\\Common\\TResult\\TResultErrCodes_configurator.inl");
            AddResultLocalizationFromFile(SolutionPath + "\\Libs\\LibGasKit\\Include\\GasKit\\Common\\TResult\\TResultErrCodes_sales.inl");
            AddResultLocalizationFromFile(SolutionPath + "\\Libs\\LibGasKit\\Include\\GasKit\\Common\\TResult\\TResultErrCodes_tradeeq.inl");
        }


        public Dictionary<String, String> ResultLocalization { get; private set; }


        private void AddResultLocalizationFromFile(String Path)
        {
            var ErrCodesInl = new FileInfo(Path);
            if (!ErrCodesInl.Exists)
                return;

            using (var DebugLog = new StreamReader(Path, Encoding.Default))
            {
                var Errors = DebugLog.ReadToEnd();

                // Takes the second and third arguments after "Err__def_". For Err__def_(10,
                // res_Timeout, "time out"), Name is res_Timeout and Localization is time out.
                var Pattern = "Err__def_([^,]*,\\s*(?<Name>[^,\\s]+)\\s*,\\s*\"(?<Localization>[^\"]+)\"\\s*)";
                var MatcheResultLog = Regex.Matches(Errors, Pattern);

                foreach (Match Match in MatcheResultLog)
                {
                    var Name = "ResCode_res_" + Match.Groups["Name"].Value;
                    var Localization = Match.Groups["Localization"].Value;
                    // [^"]+ guarantees at least one character, so index 0 exists. Only the first
                    // letter is upper-cased, giving "Time out".
                    Localization = Char.ToUpper(Localization[0]) + Localization.Remove(0, 1);
                    // Add throws if the same code name appears twice across the files.
                    ResultLocalization.Add(Name, Localization);
                }
            }
        }
    }
}

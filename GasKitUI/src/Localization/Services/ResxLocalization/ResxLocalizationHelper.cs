/*
 * Scans every .xaml file under a directory, subfolders included, for markup of the form {Resx
 * key}. It returns each distinct key once, in the order it was first found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using CoreCli.Log;

namespace GasKitUI.Localization.Services.ResxLocalization
{

  internal class ResxLocalizationHelper
  {
    public List<string> GetAllResxFromXaml(string DirectoryPath)
    {
      List<string> result = new List<string>();

      DirectoryInfo Dir = new DirectoryInfo(DirectoryPath);

      FileSystemInfo[] Sub = Dir.GetFileSystemInfos("*.xaml", SearchOption.AllDirectories);

      foreach (FileSystemInfo FileInfo in Sub)
      {

        using (TextReader Reader = new StreamReader(new FileStream(FileInfo.FullName, FileMode.Open, FileAccess.Read)))
        {
          string FileText = Reader.ReadToEnd();

          // The key may not contain a comma or a brace, and a closing brace must follow it at
          // once. "{Resx Title}" yields "Title", while "{Resx Title, Default=X}" does not match at
          // all.
          MatchCollection Matchs = Regex.Matches(FileText, @"{Resx (?<resx>[^,}]*)}");
          foreach (Match Match in Matchs)
          {
            string Resx = Match.Groups["resx"].Value;
            // A key that has already been collected is skipped, so repeats across files still
            // appear only once.
            if (!result.Contains(Resx))
            {
              result.Add(Resx);
            }
          }
        }
      }

      return result;
    }


  }

}

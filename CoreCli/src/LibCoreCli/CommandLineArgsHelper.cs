/*
 * Turns a command-line argument array into name/value pairs. Each argument is split on a leading
 * "-", "--" or "/" and on the first "=" or ":", and the number of pieces decides whether it names
 * a parameter, gives a value, or both. A name waits in the constructor's current-parameter
 * variable until a value arrives or the next name empties it. For example, "-in", "a.txt", "/v",
 * "-n=5" gives in=a.txt, v="" and n=5.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace LibCoreCli
{
    public sealed class CommandLineArgsHelper : IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>
    {
        /// <summary>
        /// Split with a limit of 3, so "-a:b=c" gives "", "a" and "b=c".
        /// </summary>
        private static readonly Regex m_Spliter = new Regex(@"^-{1,2}|^/|=|:", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Strips one optional single or double quote from each end of a value.
        /// </summary>
        private static readonly Regex m_Remover = new Regex(@"^['""""]?(.*?)['""""]?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private readonly Dictionary<string, string> m_Parameters;

        public CommandLineArgsHelper(string[] Args)
        {
            m_Parameters = new Dictionary<String, String>();
            string _curParam = null;

            foreach (var _arg in Args)
            {
                var _partOfStr = SplitArgumets(_arg);
                switch (_partOfStr.Length)
                {
                    case 1:
                        _curParam = ExtractValue(_partOfStr, 0, _curParam, m_Parameters);
                        break;
                    case 2:
                        // A first piece that is not empty (as in "C:\dir") means the whole
                        // argument is the pending parameter's value.
                        if (_curParam != null && _partOfStr[0].Length != 0)
                            _curParam = ExtractValue(new[] { _arg }, 0, _curParam, m_Parameters);
                        else
                            _curParam = SetLastParameterToStringEmpty(_partOfStr, _curParam, m_Parameters);
                        break;
                    case 3:
                        _curParam = SetLastParameterToStringEmpty(_partOfStr, _curParam, m_Parameters);
                        _curParam = ExtractValue(_partOfStr, 2, _curParam, m_Parameters);
                        break;
                }
            }
            // A name left at the end with no value is stored with an empty string.
            if (_curParam != null && !m_Parameters.ContainsKey(_curParam))
                m_Parameters.Add(_curParam, string.Empty);
        }

        public KeyValuePair<string, string> this[Int32 Param]
        {
            get
            {
                // Copies the dictionary into a list on every call, so the cost grows with the
                // count of parameters.
                return m_Parameters.ToList()[Param];
            }
        }
        
        public String this[String Param]
        {
          get
            {
                String _result;
                if (m_Parameters.TryGetValue(Param, out _result))
                    return _result;
                // An absent name gives null, not an exception.
                return null;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public Boolean IsValid(String Param)
        {
            return m_Parameters.ContainsKey(Param);
        }

        IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>.GetEnumerator()
        {
            return m_Parameters.GetEnumerator();
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return m_Parameters.GetEnumerator();
        }

        private static string[] SplitArgumets(string Arg)
        {
            return m_Spliter.Split(Arg, 3);
        }

        private static string SetLastParameterToStringEmpty(string[] Parts, string Parameter, Dictionary<string, string> Params)
        {
            if (Parameter != null && !Params.ContainsKey(Parameter))
                Params.Add(Parameter, string.Empty);
            return Parts[1];
        }

        private static string ExtractValue(string[] Parts, int PartIndex, string Parameter, Dictionary<string, string> Params)
        {
            // A value with no pending name is stored under a generated key numbered by the current
            // count.
            if (Parameter == null)
                Parameter = string.Format("UnnamedParameterAtIndex{0}", Params.Count);
            // For a duplicate name, the first value is kept and the later one is dropped.
            if (!Params.ContainsKey(Parameter))
            {
                Parts[PartIndex] = m_Remover.Replace(Parts[PartIndex], "$1");
                Params.Add(Parameter, Parts[PartIndex]);
            }
            // Returning null clears the pending name once it has its value.
            return null;
        }
    }
}

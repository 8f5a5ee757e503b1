/*
 * Parses a command-line argument array into a name-to-value dictionary and exposes it through an
 * indexer and a presence check. The constructor walks the arguments once, keeping one pending
 * parameter name between iterations. That name receives the next plain argument as its value, or
 * an empty string if another parameter comes first or the arguments run out. When a name repeats,
 * the first value stored is kept. One surrounding quote at each end of a value is removed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace LibCommonCs.Helpers
{
    public sealed class CommandLineArgsHelper
    {
        /// <summary>
        /// Matches a leading "-", "--" or "/" prefix, or any "=" or ":". For example, "--out=file"
        /// splits into "", "out" and "file".
        /// </summary>
        private readonly Regex m_Spliter = new Regex(@"^-{1,2}|^/|=|:", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Captures the text between an optional leading quote and an optional trailing quote, so a
        /// value like "abc" becomes abc.
        /// </summary>
        private readonly Regex m_Remover = new Regex(@"^['""]?(.*?)['""]?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private readonly Dictionary<string, string> m_Parameters = new Dictionary<string, string>();

        public CommandLineArgsHelper(string[] Args)
        {
            // Holds a parameter name seen without a value, waiting for the next argument to supply
            // one.
            string CurrentParam = null;

            foreach (var Txt in Args)
            {
                // The count of 3 stops splitting after two separators. For example, "-k=a=b" gives
                // "", "k" and "a=b", so the value keeps its "=".
                var Splitted = m_Spliter.Split(Txt, 3);
                switch (Splitted.Length)
                {
                    // Found a value (for the last parameter found (space separator))
                    case 1:
                        if (CurrentParam != null)
                        {
                            if (!m_Parameters.ContainsKey(CurrentParam))
                            {
                                Splitted[0] = m_Remover.Replace(Splitted[0], "$1");
                                m_Parameters.Add(CurrentParam, Splitted[0]);
                            }
                            CurrentParam = null;
                        }
                        break;

                    // Found just a parameter
                    case 2:
                        // A value for the waiting parameter that holds a separator (e.g. a drive path)
                        if (CurrentParam != null && Splitted[0].Length != 0)
                        {
                            if (!m_Parameters.ContainsKey(CurrentParam))
                            {
                                // The whole argument is used rather than a split part, so an
                                // argument like "C:\dir" after "-path" keeps its colon.
                                m_Parameters.Add(CurrentParam, m_Remover.Replace(Txt, "$1"));
                            }
                            CurrentParam = null;
                            break;
                        }
                        // The earlier pending parameter got no value, so it is recorded as a flag
                        // with an empty string.
                        if (CurrentParam != null)
                        {
                            if (!m_Parameters.ContainsKey(CurrentParam))
                            {
                                m_Parameters.Add(CurrentParam, string.Empty);
                            }
                        }
                        CurrentParam = Splitted[1];
                        break;

                    // Found a parameter and value together
                    case 3:
                        if (CurrentParam != null)
                        {
                            if (!m_Parameters.ContainsKey(CurrentParam))
                            {
                                m_Parameters.Add(CurrentParam, string.Empty);
                            }
                        }

                        CurrentParam = Splitted[1];

                        if (!m_Parameters.ContainsKey(CurrentParam))
                        {
                            // Strips the quotes, so -n="x y" is stored as x y.
                            Splitted[2] = m_Remover.Replace(Splitted[2], "$1");
                            m_Parameters.Add(CurrentParam, Splitted[2]);
                        }
                        CurrentParam = null;
                        break;
                }
            }

            // In case a parameter is still waiting
            if (CurrentParam != null)
            {
                // A trailing parameter with no value still counts as present.
                if (!m_Parameters.ContainsKey(CurrentParam))
                {
                    m_Parameters.Add(CurrentParam, string.Empty);
                }
            }
        }

        public string this[string Param]
        {
            get
            {
                string val;
                // Gives null for an unknown name, while a flag gives an empty string.
                m_Parameters.TryGetValue(Param, out val);
                return val;
            }
        }

        public bool IsValid(string Param)
        {
            return m_Parameters.ContainsKey(Param);
        }
    }
}

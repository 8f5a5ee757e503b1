/*
 * Splits one delimited line into trimmed fields and hands them out through a forward-only cursor.
 * The random-access getters read by index without moving that cursor.
 */
namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument.DataParser
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class Fields
    {
        private int m_CurrentField;
        private readonly List<string> m_Fields;

        /// <summary>
        /// A null or empty line gives zero fields, so every read reports end of input. Otherwise
        /// "a\t b \t" split on tab gives "a", "b" and "".
        /// </summary>
        public Fields(string Line, char Delimiter)
        {
            if (String.IsNullOrEmpty(Line))
            {
                m_Fields = new List<string>();
                return;
            }
            var fields = Line.Split(Delimiter);
            m_Fields = fields.Select(Str => Str.Trim()).ToList();
        }

        public int Count
        {
            get { return m_Fields.Count; }
        }

        public int Index
        {
            get { return m_CurrentField; }
        }
        /// <summary>
        /// Past the last field this returns null without advancing; GetNextOrEmpty returns an empty
        /// string there instead.
        /// </summary>
        public string GetNext()
        {
            if (!CanGetNext())
            {
                return null;
            }

            return m_Fields[m_CurrentField++];
        }

        public string GetNextOrEmpty()
        {
            if (!CanGetNext())
            {
                return "";
            }
            return GetNext();
        }

        public bool CanGetNext()
        {
            return CanGetAt(m_CurrentField);
        }

        public bool CanGetAt(int Index)
        {
            return Index < m_Fields.Count;
        }

        public string GetAtOrEmpty(int Index)
        {
            if (!CanGetAt(Index))
            {
                return "";
            }
            return m_Fields[Index];
        }

        public string GetAt(int Index)
        {
            if (!CanGetAt(Index))
            {
                return null;
            }
            return m_Fields[Index];
        }
    }
}

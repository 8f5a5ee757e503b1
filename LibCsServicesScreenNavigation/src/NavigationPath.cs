/*
 * NavigationPath splits a '/'-delimited string into its non-empty parts and keeps the original
 * text as Path. Parent and GetPath build new paths by joining leading parts back together with the
 * delimiter. Equality and hashing both go through one shared static comparer that looks only at
 * the raw Path string, so "a/b" and "a/b/" are unequal even though their Items match.
 */
namespace LibCsServices.ScreenNavigation
{
    using CoreCs.Comparers;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Implementation for INavigationPath - path auxiliary
    /// </summary>
    public class NavigationPath : INavigationPath, IEquatable<INavigationPath>
    {
        #region INavigationPath

        /// <summary>
        /// Seeks indicates path is empty
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return this.m_PathParts.Count == 0;
            }
        }

        /// <summary>
        /// Path as string
        /// </summary>
        public string Path { get; private set; }

        /// <summary>
        /// Path parts
        /// </summary>
        public IList<string> Items
        {
            get
            {
                return this.m_PathParts;
            }
        }

        /// <summary>
        /// Parent path
        /// </summary>
        public INavigationPath Parent
        {
            get
            {
                string NewPath = "";
                // A single-part path is its own parent. For "a/b/c" the loop appends "a/" and "b/"
                // and the trim gives "a/b".
                if (Items.Count == 1)
                {
                    NewPath = Items[0];
                }
                else
                {
                    for (int PartIdx = Items.Count - 1, Idx = 0; Idx < PartIdx; Idx++)
                    {
                        NewPath += (Items[Idx] + m_delimiter);
                    }
                    NewPath = NewPath.TrimEnd(m_delimiter);

                }
                
                return new NavigationPath(NewPath);
            }
        }

        /// <summary>
        ///  For later enpand/collapse navigation folders
        /// </summary>
        public INavigationPath GetPath(int Index)
        {
            string NewPath = "";
            // Index 0 or less yields the first part, so GetPath(1) equals GetPath(0). On "a/b/c",
            // GetPath(2) gives "a/b", and an Index past the count gives all parts.
            if (Index <= 0 && m_PathParts.Count > 0)
            {
                NewPath = m_PathParts[0];
            }
            else
            {
                for(int Idx = 0; Idx < m_PathParts.Count && Idx < Index; Idx++)
                {
                    NewPath += (m_PathParts[Idx] + m_delimiter);
                }
            }

            NewPath = NewPath.TrimEnd(m_delimiter);

            return new NavigationPath(NewPath);
        }

        /// <summary>
        /// Gets root of navigation path
        /// </summary>
        public string Root
        {
            get
            {
                // Because ParsePath drops empty parts, "/a/b" has root "a".
                return Items[0];
            }
        }

        /// <summary>
        /// Gets hashcode of this object
        /// </summary>
        /// <returns>Hash code based on full path</returns>
        public override int GetHashCode()
        {
            return m_Comparer.GetHashCode(this);
        }

        /// <summary>
        /// These private static overloads are the delegates handed to m_Comparer; both use Path,
        /// not Items.
        /// </summary>
        private static int GetHashCode(INavigationPath NavigationPath)
        {
            return NavigationPath.Path.GetHashCode();
        }

        /// <summary>
        /// Checks objects are equal
        /// </summary>
        public bool Equals(INavigationPath Other)
        {
            return m_Comparer.Equals(this, Other);
        }

        private static bool Equals(INavigationPath Left, INavigationPath Right)
        {
            return string.Equals(Left.Path, Right.Path);
        }

        /// <summary>
        /// Checks objects are equal
        /// </summary>
        public override bool Equals(object obj)
        {
            var Other = obj as INavigationPath;
            // Equals(object) accepts any INavigationPath implementation, not only NavigationPath.
            return Other != null && Equals(Other);
        }
        #endregion


        /// <summary>
        /// C-TOR
        /// </summary>
        public NavigationPath(string Path)
        {
            Catel.Argument.IsNotNullOrWhitespace("Path", Path);

            this.Path = Path;

            ParsePath(Path);
        }

        #region HELPERS

        private void ParsePath(string NewPath)
        {
            // Trimming the delimiters first rejects input made only of slashes and whitespace,
            // such as "//" or "/ /". Any input that passes contains a character other than '/', so
            // at least one part is added.
            Catel.Argument.IsNotNullOrWhitespace("NewPath", NewPath.Trim(m_delimiter));

            var Parts = NewPath.Split(m_delimiter);
            foreach (var Part in Parts)
            {
                // Skipping empty pieces turns "a//b" into two parts while Path keeps the text as
                // given.
                if(Part != "")
                {
                    m_PathParts.Add(Part);
                }
            }
        }

        #endregion
        
        #region PRIVATES

        public const char m_delimiter = '/';
        readonly IList<string> m_PathParts = new List<string>();
        readonly static CustomEqualityComparer<INavigationPath> m_Comparer = new CustomEqualityComparer<INavigationPath>(Equals, GetHashCode);
        #endregion
    }
}

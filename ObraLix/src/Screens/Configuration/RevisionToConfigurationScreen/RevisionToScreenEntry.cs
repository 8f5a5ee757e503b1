/*
 * Holds one revision step made while editing: the revision it went from and to, the screen path
 * current at the time, and that screen's parameters. Both constructors set Initialized, so the
 * flag tells a real entry apart from the default value that FirstOrDefault returns when nothing
 * matches.
 */
using System.Collections.Generic;

namespace ObraLix.Screens.Configuration.RevisionToConfigurationScreen
{
    internal struct RevisionToScreenEntry
    {
        public RevisionToScreenEntry(RevisionToScreenEntry Another)
            : this(Another.RevisionFrom, Another.RevisionTo, Another.Path, Another.Params)
        {

        }

        public RevisionToScreenEntry(uint RevisionFrom,
            uint RevisionTo,
            string Path,
            IDictionary<string, object> Params)
            : this()
        {
            Initialized = true;
            this.RevisionFrom = RevisionFrom;
            this.RevisionTo = RevisionTo;
            this.Path = Path;
            this.Params = Params;
        }

        #region properties
        /// <summary>
        /// Была ли проинициализирована переменная
        /// </summary>
        public bool Initialized { get; private set; }


        public uint RevisionFrom { get; private set; }

        public uint RevisionTo { get; private set; }

        public string Path { get; private set; }

        public IDictionary<string, object> Params { get; private set; }
        #endregion
    }
}

/*
 * Provides an empty, inert grad table for the null fuel tank. Each object gets its own new empty
 * Entries collection, and every add, remove, load, sort or clear call leaves it untouched and
 * returns the NoImplement result code.
 */
using System.Collections.ObjectModel;
using CoreCli;

namespace ObraLix.Models.Configuration.FuelTank
{
    /// <summary>
    /// NullObject design pattern class.
    /// See http://en.wikipedia.org/wiki/Null_Object_pattern
    /// </summary>
    public class NullGradTable : Catel.Data.ModelBase, IGradTable
    {
        public static NullGradTable Instance { get; private set; }

        static NullGradTable()
        {
            Instance = new NullGradTable();
        }

        public NullGradTable()
        {
            // Created here rather than left null so callers can enumerate Entries or bind to it;
            // the collection can still be changed, so items added directly to Instance.Entries are
            // seen by every user of Instance.
            Entries = new ObservableCollection<IGradTableEntry>();
        }

        #region Implement IGradTable

        public ObservableCollection<IGradTableEntry> Entries { get; private set; }

        public Result AddEntry()
        {
            return (Result)ResCode.NoImplement;
        }

        public Result AddEntry(uint Index)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result RemoveEntry(uint Index)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result LoadFromFile(string FilePath)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result Sort()
        {
            return (Result)ResCode.NoImplement;
        }

        public Result Clear()
        {
            return (Result)ResCode.NoImplement;
        }

        #endregion
    }
}

/*
 * Holds a tank's GradTable entries in an observable collection. It changes them through add,
 * remove, file load, sort and clear calls, each returning a result.
 */
using System.Collections.ObjectModel;
using Catel.Data;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.FuelTank
{
    public interface IGradTable : IModel
    {
        ObservableCollection<IGradTableEntry> Entries { get; }

        CoreCli.Result AddEntry();

        CoreCli.Result AddEntry(uint Index);

        CoreCli.Result RemoveEntry(uint Index);

        CoreCli.Result LoadFromFile(string FilePath);

        CoreCli.Result Sort();

        CoreCli.Result Clear();
    }
}

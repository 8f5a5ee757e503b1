using CoreCs.BaseTypes;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using Catel.Services;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.Common
{
    public interface IConfiguratorInfo : IItemsCollection<TItem, TId>, IConfiguratorErrors, IConfiguratorAccess
    {
    }
}

/*
 * Declares two disposable helper contracts: one that checks basket cheques for failed printing,
 * and one that groups configurators, itself exposing configurator info, access and error members,
 * and adds or removes several at once through params arrays.
 */
using ObraLix.Models.Configuration.Common;
using System;
namespace ObraLix.ViewModels.Helpers
{
    public interface IBasketChequesProcessingHelper : IDisposable
    {
        void CheckChequesForFailedPrinting();
    }
    
    public interface ICompositeConfiguratorsHelper : IDisposable,
                                                        IConfiguratorInfo,
                                                        IConfiguratorAccessInfo,
                                                        IConfiguratorErrors
    {
        void Add(params IConfiguratorInfo[] Configurators);

        void Remove(params IConfiguratorInfo[] Configurators);
    }
}

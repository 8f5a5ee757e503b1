/*
 * Declares the factory for ITheChief. CreateTheChief takes no arguments, so the caller supplies no
 * dependencies.
 */
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using VelveTo.ModulesAgent;
using ObraLix.Models.AccessManager;
using ObraLix.Models.ModulesAgent;
using ObraLix.Models.Pos;
using ObraLix.Models.Sys;
using ObraLix.Models.WorkPlaceManager;

namespace ObraLix.Models.TheChief.factories
{
    public interface ITheChiefFactory
    {
        ITheChief CreateTheChief();
    }
}

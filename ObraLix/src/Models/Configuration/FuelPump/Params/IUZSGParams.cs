/*
 * Exposes a pump's controller kind and three flags as read-only validatable values with paired
 * setters that return results. It also offers an observable list of controller kinds to choose
 * from.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.FuelPump.Params
{
    public interface IUZSGParams : IParams, IUpdatableModel<CPump>
    {
        IValidatableValue<TPumpUZSGControllerKinds?> ControllerKind { get; }



        IValidatableValue<bool?> IsQueryCounter2 { get; }

        IValidatableValue<bool?> IsDoNotSendStartCmd { get; }



        IValidatableValue<bool?> IsAutoCloseTrans { get; }



        /// <summary>
        /// ObservableCollection raises change notifications, so bound views see kinds added or
        /// removed; its element type matches ControllerKind.
        /// </summary>
        ObservableCollection<TPumpUZSGControllerKinds?> AppropriateControllerKinds { get; }



        CoreCli.Result SetControllerKind(TPumpUZSGControllerKinds? ControllerKind);

        CoreCli.Result SetIsQueryCounter2(bool? IsQueryCounter2);

        CoreCli.Result SetIsDoNotSendStartCmd(bool? IsDoNotSendStartCmd);

        CoreCli.Result SetIsAutoCloseTrans(bool? IsAutoCloseTrans);
    }
}

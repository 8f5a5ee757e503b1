/*
 * Implements IParams with no settings. Both Update overloads do nothing, GetValidators returns
 * null, and Id is exposed with a private setter.
 */
using System;
using System.Collections.Generic;
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    public class NullParams : ModelBase, IParams
    {
        public Id<CPump> Id { get; private set; }

        public event EventHandler<EventArgs> Updated;
        protected virtual void OnUpdated()
        {
            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot cause a null invocation.
            var updated = Updated;
            if (updated != null)
                updated(this, EventArgs.Empty);
        }

        public virtual IEnumerable<IValidatable> GetValidators()
        {
            // Returns null rather than an empty sequence, so callers must check for null before
            // enumerating.
            return null;
        }

        public void Update()
        {
        }

        public void Update(ItemsListChangedData UpdateData)
        {
        }
    }
}

/*
 * Bank card pay mode parameters: the selected processing kind, which may be null, and the list of
 * processing kinds reported as appropriate.
 */
using VelveTo.Common.Enums;
using LibCoreCli;
using System;
using System.Collections.Generic;


namespace VelveTo.Configurator.PayMode
{
    public interface IGkBankCardParams
    {
        void GetUsedCardProcessing(IUpdatableValue<Nullable<TCardTerminalProcessingKinds>> Value);

        IList<TCardTerminalProcessingKinds> GetAppropriateUsedCardProcessings();
    }
}

/*
 * Read-side receipt printer parameters: the printer name, two nullable flags, and a nullable
 * UInt32 code page index, matching the SetReceiptPrinter setters.
 */
using LibCoreCli;
using System;


namespace VelveTo.Configurator.FiscalReg
{
    public interface IGkReceiptPrinterParams
    {
        void GetPrinterName(IUpdatableValue<String> Value);

        void GetUseEjectCommands(IUpdatableValue<Nullable<Boolean>> Value);

        void GetConvertToCp866(IUpdatableValue<Nullable<Boolean>> Value);

        void GetPosCodePageIndex(IUpdatableValue<Nullable<UInt32>> Value);
    }
}

/*
 * Read-side RrElectro parameters: picture start, picture end and password, all Nullable<Int32>,
 * matching the Int32 setters.
 */
using LibCoreCli;
using System;


namespace VelveTo.Configurator.FiscalReg
{
    public interface IGkRrElectroParams
    {
        void GetPictureStart(IUpdatableValue<Nullable<Int32>> Value);

        void GetPictureEnd(IUpdatableValue<Nullable<Int32>> Value);

        void GetPassword(IUpdatableValue<Nullable<Int32>> Value);
    }
}

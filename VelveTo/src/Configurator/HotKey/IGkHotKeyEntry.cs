/*
 * Describes one hot key binding as read back. GetKey returns the target key of type TIdManaged.
 * The modifiers and the virtual key code arrive as nullable values in caller-supplied
 * IUpdatableValue objects, and the hint as a String. GetErrors and GetAllErrors both take a
 * destination list and return an IList<Result>.
 */
using CoreCli;
using LibCoreCli;
using System;
using System.Collections.Generic;


namespace VelveTo.Configurator.HotKey
{
    public interface IGkHotKeyEntry<TIdManaged>
    {
        TIdManaged GetKey();

        void GetIsCtrl(IUpdatableValue<Nullable<Boolean>> Value);

        void GetIsAlt(IUpdatableValue<Nullable<Boolean>> Value);

        void GetIsShift(IUpdatableValue<Nullable<Boolean>> Value);

        void GetIsWin(IUpdatableValue<Nullable<Boolean>> Value);

        void GetVirtualKeyCode(IUpdatableValue<Nullable<UInt32>> Value);

        void GetHint(IUpdatableValue<String> Value);

        IList<Result> GetErrors(IList<Result> DestList);

        IList<Result> GetAllErrors(IList<Result> DestList);
    }
}

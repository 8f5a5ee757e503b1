/*
 * Event arguments carrying the new shift state as a single flag, fixed when the arguments are
 * created.
 */
using System;

namespace ObraLix.Models.Pos.Shift
{
    public class ShiftStateChangedArgs : EventArgs
    {
        public ShiftStateChangedArgs( bool NewState )
        {
            ShiftState = NewState;
        }

        public bool ShiftState { get; private set; }
    }
}

/*
 * Declares a selector that splits its item list into left, middle and right ranges, with start and
 * stop calls around updates made from outside.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace LibCsControls
{
    public interface IGkRangeSelector
    {
        IList Items { get; }

        IList RightRange { get; set; }
        IList MiddleRange { get; set; }
        IList LeftRange { get; set; }

        void StartExternalUpdate();
        void StopExternalUpdate();
    }
}

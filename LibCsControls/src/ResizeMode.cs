/*
 * Flag set in which Full (3) is Width (2) combined with Height (1).
 */
using System;

namespace LibCsControls
{
    [Flags]
    public enum ResizeMode
    {
        Full = 3,
        Width = 2,
        Height = 1
    }
}

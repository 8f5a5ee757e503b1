using System;

namespace CoreCs.Builders {

    /// <summary>
    /// Билдеры бывают использованы лишь один раз.
    /// </summary>
    public class AlreadyBuiltException : Exception
    {
    }
}

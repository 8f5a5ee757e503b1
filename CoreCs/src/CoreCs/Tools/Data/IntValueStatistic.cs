using System;
using System.Collections.Generic;

namespace CoreCs.Tools.Data
{
    /// <summary>
    ///     The int value statistic.
    /// </summary>
    public class IntValueStatistic
    {
        /// <summary>
        ///     The m_ total.
        /// </summary>
        private float m_Total;

        /// <summary>
        ///     The m_ average buffer.
        /// </summary>
        private readonly List<int> m_AverageBuffer;

        /// <summary>
        ///     Initializes a new instance of the <see cref="IntValueStatistic" /> class.
        /// </summary>
        /// <param name="AverageBufferLimit">
        ///     The average buffer limit.
        /// </param>
        public IntValueStatistic(int AverageBufferLimit)
        {
            this.m_AverageBuffer = new List<int>(AverageBufferLimit);
            this.Min = int.MaxValue;
            this.Max = int.MinValue;
        }

        /// <summary>
        ///     Gets the Min.
        /// </summary>
        /// <value>The <see cref="int" />.</value>
        public int Min { get; private set; }

        /// <summary>
        ///     Gets the Max.
        /// </summary>
        /// <value>The <see cref="int" />.</value>
        public int Max { get; private set; }

        /// <summary>
        ///     Gets the Count.
        /// </summary>
        /// <value>The <see cref="int" />.</value>
        public int Count { get; private set; }

        /// <summary>
        ///     Gets the Average.
        /// </summary>
        /// <value>The <see cref="float" />.</value>
        public float Average
        {
            get
            {
                if (this.m_AverageBuffer.Count == 0)
                    return float.MinValue;
                return this.m_Total / this.m_AverageBuffer.Count;
            }
        }

        /// <summary>
        ///     The on new value.
        /// </summary>
        /// <param name="Value">
        ///     The value.
        /// </param>
        public void LogValue(int Value)
        {
            this.Max = Math.Max(this.Max, Value);
            this.Min = Math.Min(this.Min, Value);
            this.AddAverage(Value);
        }

        /// <summary>
        ///     The add average.
        /// </summary>
        /// <param name="Value">
        ///     The value.
        /// </param>
        private void AddAverage(int Value)
        {
            if (this.m_AverageBuffer.Count < this.m_AverageBuffer.Capacity)
            {
                this.m_AverageBuffer.Add(Value);
            }
            else
            {
                this.m_Total -= this.m_AverageBuffer[0];
                this.m_AverageBuffer.RemoveAt(0);
                this.m_AverageBuffer.Add(Value);
            }

            this.m_Total += Value;
            this.Count++;
        }
    }
}

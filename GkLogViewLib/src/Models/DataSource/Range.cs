namespace GkLogViewLib.Models.DataSource
{
	/// <summary>A run of records or sourcers in a log file: Count items from BeginIndex on.</summary>
	internal struct Range
	{
		public Range( uint BeginIndex, uint Count )
			: this()
		{
			this.BeginIndex = BeginIndex;
			this.Count = Count;
		}

		public uint BeginIndex { get; private set; }
		public uint Count { get; private set; }
	}
}

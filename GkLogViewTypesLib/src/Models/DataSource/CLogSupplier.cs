namespace GkLogViewTypesLib.Models.DataSource
{
	/// <summary>Tag type of Id&lt;CLogSupplier&gt;: the id of one opened log file.</summary>
	public struct CLogSupplier
	{
	}
}

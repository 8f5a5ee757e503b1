/*
 * Defines the two search directions, with alias names that share their values.
 */
namespace GkLogViewTypesLib.Models.LogViewManager
{
	/// <summary>
	/// Forward and Down equal Next, and Backward and Up equal Prev, so only two distinct values
	/// exist.
	/// </summary>
	public enum SearchDirections { Next, Prev, Forward = Next, Backward = Prev, Down = Next, Up = Prev };
}

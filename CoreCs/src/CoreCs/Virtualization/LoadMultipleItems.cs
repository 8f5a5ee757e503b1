/*
 * Delegate that takes an item array and an index and returns an int.
 */
namespace CoreCs.Virtualization;

public delegate int LoadMultipleItems<T>(T[] Items, int Index);

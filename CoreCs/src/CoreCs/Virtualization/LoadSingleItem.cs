/*
 * Delegate that takes one item by reference and an index and returns an int.
 */
namespace CoreCs.Virtualization;

public delegate int LoadSingleItem<T>(ref T Item, int Index);

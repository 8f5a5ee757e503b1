/*
 * Extended disposable that reports an ongoing disposal and raises Disposed.
 */
using System;
using LibCommonCs.Sys;

namespace CoreCs.Sys
{
	public interface IAsyncDisposable : IDisposableEx
	{
		bool IsDisposing { get; }

		event EventHandler Disposed;
	}
}

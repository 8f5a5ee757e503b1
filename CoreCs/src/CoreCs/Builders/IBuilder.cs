/*
 * Builder contract, usually self-typed: Build yields the item, and AlreadyBuilt reports whether it has been
 * built.
 */
namespace CoreCs.Builders
{
	public interface IBuilder<TBuilder, out TItem>
		where TItem : class
	{
		TItem Build();

		bool AlreadyBuilt { get; }
	}
}

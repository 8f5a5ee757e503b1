/*
 * Self-typed builder contract: Build yields the item, and AlreadyBuilt reports whether it has been
 * built.
 */
namespace CoreCs.Builders
{
	public interface IBuilder<TBuilder, out TItem>
		where TBuilder : IBuilder<TBuilder, TItem>
		where TItem : class
	{
		TItem Build();

		bool AlreadyBuilt { get; }
	}
}

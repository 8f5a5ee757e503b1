using System;
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCs.Collections.impl;
using Xunit;

namespace GasKit.Tests.CoreCs
{
    // The mapper the view models put between a model's list and the list a view shows.
    public class CollectionMapperTests
    {
        [Fact]
        public void Mapper_FollowsTheSourceBehindItsAdditionalItems()
        {
            var source = new ObservableCollection<int> { 1, 2 };
            var mapper = new ObservableCollectionMapper<string, int>(source, Number => "#" + Number, new[] { "all" });
            Assert.Equal(new[] { "all", "#1", "#2" }, mapper);

            source.Insert(0, 0);
            source.Remove(2);
            source.Add(3);
            source.Move(2, 0);
            Assert.Equal(new[] { "all", "#3", "#0", "#1" }, mapper);

            source.Clear();
            Assert.Equal(new[] { "all" }, mapper);
        }
    

        [Fact]
        public void MappersAfterAReset_KeepTheirLimitAndTheirAdditionalItems()
        {
            var purchases = new FastObservableCollection<int>();
            var limited = new LimitedObservableCollectionMapper<int>(purchases, 2);
            purchases.AddItems(new[] { 1, 2, 3, 4 });
            Assert.Equal(new[] { 1, 2 }, limited);

            var all = new Disposable();
            var source = new ObservableCollection<int> { 1 };
            var mapper = new ObservableCollectionMapper<Disposable, int>(source, Number => new Disposable(), new[] { all });
            source.Clear();
            Assert.Same(all, Assert.Single(mapper));
            Assert.False(all.IsDisposed);
        }

        private class Disposable : IDisposable
        {
            public bool IsDisposed { get; private set; }
            public void Dispose() { IsDisposed = true; }
        }
    }
}

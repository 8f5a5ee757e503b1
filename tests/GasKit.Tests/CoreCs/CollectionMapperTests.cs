using System;
using System.Collections.ObjectModel;
using System.Linq;
using Catel.Collections;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using Moq;
using ObraLix.Models.Common;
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

        [Fact]
        public void ItemMapperWithoutNullObject_FindsTheItemOfANewKeyAddedLater()
        {
            var first = Mock.Of<IIdentifiable<CMisc>>(I => I.Id == new Id<CMisc>(1));
            var second = Mock.Of<IIdentifiable<CMisc>>(I => I.Id == new Id<CMisc>(2));
            var items = new ObservableCollection<IIdentifiable<CMisc>> { first };
            var collection = new Mock<IItemsCollection<IIdentifiable<CMisc>, CMisc>>();
            collection.Setup(C => C.Items).Returns(items);
            collection.Setup(C => C.FindItem(It.IsAny<Id<CMisc>>())).Returns<Id<CMisc>>(Id => items.FirstOrDefault(I => I.Id == Id));
            var key = new EditableValue<Id<CMisc>>(new Id<CMisc>(1));
            IIdentifiable<CMisc> mapped = null;

            using (new ItemsCollectionBasedItemMapper<IIdentifiable<CMisc>, CMisc>(key, Item => mapped = Item, collection.Object))
            {
                Assert.Same(first, mapped);
                key.Value = new Id<CMisc>(2);
                Assert.Null(mapped);
                items.Add(second);
                Assert.Same(second, mapped);
            }
        }

        private class Disposable : IDisposable
        {
            public bool IsDisposed { get; private set; }
            public void Dispose() { IsDisposed = true; }
        }
    }
}

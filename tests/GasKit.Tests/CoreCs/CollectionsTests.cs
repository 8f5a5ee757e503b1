using System.Collections.ObjectModel;
using System.Linq;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using Xunit;

namespace GasKit.Tests.CoreCs
{
    // The collections the view models build over the models' lists.
    public class CollectionsTests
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
        public void Mappings_TakeTheAvailableItemsOfTheKeysOnceOrAsOftenAsTheKeys()
        {
            var available = new[] { "a1", "b1", "b2", "c1" };
            var keys = new ObservableCollection<char> { 'b' };
            var uniq = ItemsCollectionMappingFactory<string, char>.CreateUniq(available, keys, (Item, Key) => Item[0] == Key);
            var repeated = ItemsCollectionMappingFactory<string, char>.CreateRepeated(available, keys, (Item, Key) => Item[0] == Key);
            Assert.Equal(new[] { "b1", "b2" }, uniq.Items.OrderBy(Item => Item));

            keys.Add('c');
            keys.Add('c');
            keys.Remove('b');
            Assert.Equal(new[] { "c1" }, uniq.Items);
            Assert.Equal(new[] { "c1", "c1" }, repeated.Items);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCli.Log;
using LibCoreCli;
using Xunit;

namespace GasKit.Tests.CoreCs
{
    // The collections the view models build over the models' lists.
    public class CollectionsTests
    {
        [Fact]
        public void Aggregate_JoinsItemsThePredicateMatchesAndReleasesFormerJoints()
        {
            var source = new ObservableCollection<string> { "b1", "a1", "a2" };
            var released = new List<string>();
            var problems = new AggregateObservableCollection<string>(source, Logs.Create("Problems", new StubLoggerObj(new StubLog())),
                (Left, Right) => Left[0] == Right[0], (Left, Right) => Left + Right, released.Add,
                SortComparer: (Left, Right) => string.CompareOrdinal(Left, Right));
            Assert.Equal(new[] { "a1a2", "b1" }, problems);

            source.Remove("a2");
            source.Add("b2");
            Assert.Equal(new[] { "a1", "b1b2" }, problems);
            Assert.Equal(new[] { "a1a2" }, released);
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
    

        [Fact]
        public void Merger_KeepsMovedItemsAndGivesNewOnesTheOtherSidesDefaults()
        {
            // A merger over one source only (the second may be null).
            var first = new ObservableCollection<string> { "a", "b" };
            var merger = new CollectionMerger<string, string, string, string[]>(first, null, Item => Item, Item => Item, StringComparer.Ordinal,
                Key => new[] { Key, "?", "?" }, (Item, Result) => Result[1] = Item, Result => Result[1] = "-",
                (Item, Result) => Result[2] = Item, Result => Result[2] = "-");

            first.Move(0, 1);
            first.Add("c");
            first.Remove("b");
            Assert.Equal(new[] { "a|a|-", "c|c|-" }, merger.Select(Result => string.Join("|", Result)).OrderBy(Text => Text));
        }

        [Fact]
        public void ReadOnlyAndFilteredViews_HoldEachSourceItemOnceAndFollowAReplace()
        {
            var source = new ObservableCollection<int> { 1, 2 };
            var readOnly = new global::CoreCs.Collections.impl.ReadOnlyObservableCollection<int>(source);
            var filtered = new FilteredCollection<int>(source) { Filter = Number => Number > 0 };
            Assert.Equal(new[] { 1, 2 }, readOnly);

            source[0] = 3;
            Assert.Equal(new[] { 2, 3 }, readOnly.OrderBy(Number => Number));
            Assert.Equal(new[] { 2, 3 }, filtered.OrderBy(Number => Number));
        }
    }
}

using System.Collections.ObjectModel;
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
    }
}

/*
 * Checks the shape of the tree that TreeData.GenerateTreeData returns and that setting IsVisible
 * raises PropertyChanged on every assignment.
 */
using System.Collections.Generic;
using Xunit;

namespace WpfApplication1.Tests
{
    public class TreeDataTests
    {
        [Fact]
        public void GenerateTreeDataBuildsTenItemsOfFiveChildrenOfFive()
        {
            var roots = TreeData.GenerateTreeData();

            // The expected shape is ten roots, each with five children that each hold five
            // grandchildren.
            Assert.Equal(10, roots.Count);
            foreach (var root in roots)
            {
                Assert.Equal(5, root.Children.Count);
                foreach (var child in root.Children)
                {
                    Assert.Equal(5, child.Children.Count);
                }
            }

            Assert.Equal("Item 7", roots[7].Name);
            Assert.Equal(7, roots[7].ID);
            // Each expected ID is the sum of the indices in the name, so "Item 2 4" gives 2 + 4 =
            // 6 and "Item 9 1 3" gives 13.
            Assert.Equal("Item 2 4", roots[2].Children[4].Name);
            Assert.Equal(6, roots[2].Children[4].ID);
            Assert.Equal("Item 9 1 3", roots[9].Children[1].Children[3].Name);
            Assert.Equal(13, roots[9].Children[1].Children[3].ID);
            Assert.Equal("Item 0 3 2", roots[0].Children[3].Children[2].Name);
            Assert.Equal(5, roots[0].Children[3].Children[2].ID);
        }

        [Fact]
        public void SettingIsVisibleAnnouncesIsVisibleEvenWhenUnchanged()
        {
            var item = TreeData.GenerateTreeData()[0];
            var announced = new List<string>();
            item.PropertyChanged += (sender, e) => announced.Add(e.PropertyName);

            item.IsVisible = false;
            // This assignment repeats the same value, yet the test still expects a second
            // IsVisible notification.
            item.IsVisible = false;

            Assert.False(item.IsVisible);
            Assert.Equal(new[] { "IsVisible", "IsVisible" }, announced);
        }
    }
}

/*
 * Checks the tree that AppTreeGenerator builds and how selection moves through it, using Provider,
 * an IAppTreeDataProvider with fixed values. The first test covers container reuse, depth groups
 * and hidden providers. The second covers selection reaching ancestors and what happens after a
 * node is detached.
 */
using System.Collections.Generic;
using System.Linq;
using Solvano.GenericAppTree.Contracts;
using Xunit;

namespace Solvano.GenericAppTree.Tests
{
    public class AppTreeTests
    {
        private class Provider : IAppTreeDataProvider
        {
            public Provider(string path, string name, bool canBeDisplayed)
            {
                Path = path;
                Name = name;
                CanBeDisplayed = canBeDisplayed;
            }
            public string Path { get; private set; }
            public string Name { get; private set; }
            public bool CanBeDisplayed { get; private set; }
        }

        [Fact]
        public void GenerateReusesOneContainerPerPathPartAndLeavesHiddenProvidersOut()
        {
            var writer = new Provider("Office/Text", "Writer", true);
            var notes = new Provider("Office/Text", "Notes", true);
            var calc = new Provider("Office", "Calc", true);
            // Chess is hidden, so Games must not appear. Writer and Notes share Office/Text, so a
            // single Text container has to hold both, even though Chess sits between them in the
            // input.
            var root = new AppTreeGenerator().Generate(new[] { writer, new Provider("Games", "Chess", false), notes, calc });

            var office = Assert.IsType<AppTreeContainer>(Assert.Single(root.Children));
            var text = Assert.Single(office.ContainerChildren);
            var calcItem = Assert.Single(office.ItemChildren);
            // Group is the depth as a string: Office is 0, Text and the Calc item are 1, and items
            // under Text are 2.
            Assert.Equal(new[] { "Office", "0", "Text", "1" }, new[] { office.Header, office.Group, text.Header, text.Group });
            Assert.Same(office, text.Parent);
            Assert.Same(calc, calcItem.DataContext);
            Assert.Equal("1", calcItem.Group);
            var items = text.ItemChildren.ToList();
            // Items keep their input order.
            Assert.Equal(new[] { "Writer", "Notes" }, items.Select(item => item.Header));
            Assert.Equal(new object[] { writer, notes }, items.Select(item => item.DataContext));
            Assert.All(items, item => { Assert.Equal("2", item.Group); Assert.Same(text, item.Parent); });
        }

        [Fact]
        public void SelectMarksAncestorsAndReachesTheRootUntilTheNodeIsRemoved()
        {
            var root = new AppTreeGenerator().Generate(new[] { new Provider("Office", "Calc", true) });
            var office = Assert.Single(root.ContainerChildren);
            var calc = Assert.Single(office.ItemChildren);
            var heard = new List<AppTreeNode>();
            var changed = new List<string>();
            root.SelectionChanged += heard.Add;
            calc.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Selecting marks calc and each ancestor up to the root, but calc raises
            // PropertyChanged only once, for IsSelected.
            calc.Select();

            Assert.True(calc.IsSelected && office.IsSelected && root.IsSelected);
            Assert.Equal(new[] { "IsSelected" }, changed);
            Assert.Contains(calc, heard);

            heard.Clear();
            // Removal clears the Parent link. A later Select therefore no longer reaches the
            // root's SelectionChanged event.
            Assert.True(office.RemoveChild(calc));
            Assert.Null(calc.Parent);
            Assert.Empty(office.Children);
            calc.Select();
            Assert.Empty(heard);
        }
    }
}

/*
 * Builds a small app tree from four providers, prints every header indented by depth, then selects
 * one leaf and reports it through the root's SelectionChanged event. App is the data each leaf
 * carries, and Print walks containers recursively.
 */
using System;
using System.Linq;
using Solvano.GenericAppTree;
using Solvano.GenericAppTree.Contracts;

namespace Example
{
    public class App : IAppTreeDataProvider
    {
        public App(string path, string name, bool canBeDisplayed)
        {
            Path = path;
            Name = name;
            CanBeDisplayed = canBeDisplayed;
        }
        public string Path { get; private set; }
        public string Name { get; private set; }
        public bool CanBeDisplayed { get; private set; }
    }

    public static class Program
    {
        public static void Main()
        {
            // Path parts split on '/' become nested containers. Chess has CanBeDisplayed false, so
            // no Games container is expected, as the tests assert for hidden providers.
            AppTreeContainer root = new AppTreeGenerator().Generate(new[]
            {
                new App("Office", "Writer", true),
                new App("Office", "Calc", true),
                new App("Office/Tools", "Dictionary", true),
                new App("Games", "Chess", false)
            });
            Print(root, "");
            // The handler is attached after printing and before the Select below. The first
            // container is Office, and its first item is Writer because items keep input order.
            root.SelectionChanged += node => Console.WriteLine("Selected: " + node.Header);
            root.ContainerChildren.First().ItemChildren.First().Select();
        }

        private static void Print(AppTreeContainer container, string indent)
        {
            foreach (AppTreeNode node in container.Children)
            {
                Console.WriteLine(indent + node.Header);
                // Each level adds two spaces, and items end the recursion.
                if (node is AppTreeContainer)
                    Print((AppTreeContainer)node, indent + "  ");
            }
        }
    }
}

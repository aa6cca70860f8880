/*
 * A leaf node that carries its data provider as DataContext, under the given selection group and
 * header.
 */
using Solvano.GenericAppTree.Contracts;

namespace Solvano.GenericAppTree
{
    public class AppTreeItem : AppTreeNode
    {
        public AppTreeItem(string selectionGroup, string header, IAppTreeDataProvider dataProvider)
            : base(selectionGroup, header)
        {
            DataContext = dataProvider;
        }
    }
}

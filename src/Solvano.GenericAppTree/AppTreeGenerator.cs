/*
 * Builds a tree under a root container from the providers that report they can be displayed. Each
 * slash-separated Path becomes a chain of nested containers, and an item for the provider is hung
 * at the end of that chain.
 */
using System;
using System.Collections.Generic;
using Solvano.GenericAppTree.Contracts;
using System.Linq;

namespace Solvano.GenericAppTree
{
    public class AppTreeGenerator
    {
        public AppTreeContainer Generate(IEnumerable<IAppTreeDataProvider> dataProviders)
        {
            AppTreeContainer startNode = new AppTreeContainer("root", "root");

            foreach (IAppTreeDataProvider dataProvider in dataProviders.Where(el => el.CanBeDisplayed))
            {
                AppTreeContainer next;
                string[] path = dataProvider.Path.Split('/');

                AppTreeContainer cur = startNode;
                int i;
                for (i = 0; i < path.Length; i++)
                {
                    // Only containers are matched by header, so providers with equal path prefixes
                    // share the same folders.
                    next = cur.ContainerChildren.FirstOrDefault(el => el.Header == path[i]);
                    if (next == null)
                    {
                        next = new AppTreeContainer(i.ToString(), path[i]);

                        cur.AddChild(next);
                    }
                    cur = next;
                }
                // After the loop, i equals the segment count. For Path "A/B" the containers get
                // groups "0" and "1" and the item gets "2".
                cur.AddChild(new AppTreeItem(i.ToString(), dataProvider.Name, dataProvider));


            }
            return startNode;
        }
    }
}

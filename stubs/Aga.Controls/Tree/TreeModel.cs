// Stand-in for the Aga.Controls tree control, which no package registry serves. Written from
// SGDeck's own calls: the model holding the nodes, a path to one of them, and the view's node.
using System.Collections.Generic;

namespace Aga.Controls.Tree
{
    public class TreeModel
    {
        public TreeModel()
        {
            Root = new Node("");
        }

        public Node Root { get; private set; }

        /// <summary>
        /// The nodes from the top level down to the given node, the root left out.
        /// </summary>
        public TreePath GetPath(Node node)
        {
            List<Node> nodes = new List<Node>();
            for (Node n = node; n != null && n != Root; n = n.Parent)
            {
                nodes.Insert(0, n);
            }
            return new TreePath(nodes.ToArray());
        }
    }

    public class TreePath
    {
        internal TreePath(Node[] nodes)
        {
            Nodes = nodes;
        }

        internal Node[] Nodes { get; private set; }
    }

    /// <summary>
    /// A row of TreeViewAdv. Its Tag is the model's Node.
    /// </summary>
    public class TreeNodeAdv
    {
        internal TreeNodeAdv(Node node)
        {
            Tag = node;
        }

        public object Tag { get; private set; }
        internal bool IsExpanded { get; set; }
    }
}

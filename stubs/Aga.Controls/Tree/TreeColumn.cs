// Stand-in for the Aga.Controls tree control, which no package registry serves. Written from
// SGDeck's own calls: a column of the header row and the events that the tree raises.
using System;
using System.Windows.Forms;

namespace Aga.Controls.Tree
{
    public class TreeColumn
    {
        string header = "";
        int width = 50;
        bool visible = true;
        SortOrder sortOrder = SortOrder.None;

        /// <summary>
        /// The tree that shows this column, repainted when the column changes.
        /// </summary>
        internal Control Owner { get; set; }

        public string Header
        {
            get { return header; }
            set { header = value; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public bool IsVisible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        /// <summary>
        /// Shown as an arrow in the header; the rows are not reordered.
        /// </summary>
        public SortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; Changed(); }
        }

        void Changed()
        {
            if (Owner != null)
            {
                Owner.Invalidate();
            }
        }
    }

    public class TreeColumnEventArgs : EventArgs
    {
        public TreeColumnEventArgs(TreeColumn column)
        {
            Column = column;
        }

        public TreeColumn Column { get; private set; }
    }

    public class TreeNodeAdvMouseEventArgs : MouseEventArgs
    {
        public TreeNodeAdvMouseEventArgs(MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
        }
    }
}

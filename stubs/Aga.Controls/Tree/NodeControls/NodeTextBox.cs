// Stand-in for the Aga.Controls tree control, which no package registry serves. Written from
// SGDeck's own calls: the text cell of a column, drawn from one property of the row's Node.
using System;
using System.Drawing;

namespace Aga.Controls.Tree.NodeControls
{
    public class NodeTextBox
    {
        /// <summary>
        /// The name of the Node property that this cell shows and edits.
        /// </summary>
        public string DataPropertyName { get; set; }
        public TreeColumn ParentColumn { get; set; }
        public bool EditEnabled { get; set; }

        /// <summary>
        /// Raised before each cell is drawn; the colours and font set by the handler are used.
        /// </summary>
        public event EventHandler<DrawEventArgs> DrawText;
        /// <summary>
        /// Raised after an in-place edit has written its text into the Node.
        /// </summary>
        public event EventHandler<LabelEventArgs> LabelChanged;

        internal string GetText(Node node)
        {
            return (string)typeof(Node).GetProperty(DataPropertyName).GetValue(node, null);
        }

        internal void SetText(Node node, string text)
        {
            typeof(Node).GetProperty(DataPropertyName).SetValue(node, text, null);
            if (LabelChanged != null)
            {
                LabelChanged(this, new LabelEventArgs());
            }
        }

        internal void OnDrawText(DrawEventArgs e)
        {
            if (DrawText != null)
            {
                DrawText(this, e);
            }
        }
    }

    public class DrawEventArgs : EventArgs
    {
        internal DrawEventArgs(TreeNodeAdv node, Color textColor, Font font)
        {
            Node = node;
            TextColor = textColor;
            Font = font;
        }

        public TreeNodeAdv Node { get; private set; }
        public Color TextColor { get; set; }
        /// <summary>
        /// Null leaves the row's own background.
        /// </summary>
        public Brush BackgroundBrush { get; set; }
        public Font Font { get; set; }
    }

    public class LabelEventArgs : EventArgs
    {
    }
}

// Stand-in for the Aga.Controls tree control, which no package registry serves. Written from
// SGDeck's own calls: a list of rows under a header of columns, one row per node of the model,
// indented by depth, with expand/collapse, selection, a vertical scroll bar and in-place editing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Aga.Controls.Tree.NodeControls;

namespace Aga.Controls.Tree
{
    public class TreeViewAdv : Control
    {
        const int HeaderHeight = 20;
        const int Indent = 16;
        const TextFormatFlags CellText = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter |
                                         TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;

        /// <summary>
        /// Only a vertical scroll bar is kept, so columns wider than the control are cut off at the
        /// right edge; the real TreeViewAdv also scrolls sideways.
        /// </summary>
        readonly VScrollBar scrollBar = new VScrollBar();
        readonly Dictionary<Node, TreeNodeAdv> rows = new Dictionary<Node, TreeNodeAdv>();
        readonly Timer editTimer = new Timer();
        TreeModel model;
        /// <summary>
        /// This stub holds a single selected row; the real TreeViewAdv can also select several rows
        /// at once through its selection mode and SelectedNodes.
        /// </summary>
        TreeNodeAdv selected;
        bool updating;
        NodeTextBox pendingEdit;
        NodeTextBox editing;
        EditBox editor;

        public TreeViewAdv()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            TabStop = true;
            Columns = new InsertCollection<TreeColumn>(column => column.Owner = this);
            NodeControls = new Collection<NodeTextBox>();
            scrollBar.Dock = DockStyle.Right;
            scrollBar.Visible = false;
            scrollBar.ValueChanged += delegate { Invalidate(); };
            Controls.Add(scrollBar);
            editTimer.Tick += delegate
            {
                editTimer.Stop();
                BeginEdit(pendingEdit);
            };
        }

        public event EventHandler SelectionChanged;
        public event EventHandler<TreeColumnEventArgs> ColumnClicked;
        public event EventHandler<TreeNodeAdvMouseEventArgs> NodeMouseDoubleClick;

        public Collection<TreeColumn> Columns { get; private set; }
        public Collection<NodeTextBox> NodeControls { get; private set; }

        /// <summary>
        /// A new model starts with every node collapsed and nothing selected.
        /// </summary>
        public TreeModel Model
        {
            get { return model; }
            // This stub does not listen to the model. Nodes added or removed after this assignment
            // appear at the next paint, but the scroll bar stays as it was until EndUpdate,
            // ExpandAll, a resize, an expand click or a selection change recomputes it. The real
            // TreeViewAdv follows the model's insert, remove and structure events.
            set
            {
                EndEdit(false);
                model = value;
                rows.Clear();
                selected = null;
                UpdateScrollBar();
            }
        }

        public TreeNodeAdv SelectedNode
        {
            get { return selected; }
            set
            {
                if (value == selected)
                {
                    return;
                }
                EndEdit(false);
                selected = value;
                if (value != null)
                {
                    ScrollIntoView(value);
                }
                Invalidate();
                if (SelectionChanged != null)
                {
                    SelectionChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Here the flag only stops UpdateScrollBar from repainting. SelectedNode, ExpandAll and
        /// the focus handlers still call Invalidate. In the real TreeViewAdv, drawing is held back
        /// until EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            updating = true;
        }

        public void EndUpdate()
        {
            updating = false;
            UpdateScrollBar();
        }

        public void ExpandAll()
        {
            if (model != null)
            {
                Expand(model.Root);
            }
            UpdateScrollBar();
        }

        /// <summary>
        /// The row of the path's last node, or null when the path is not in this tree's model.
        /// </summary>
        public TreeNodeAdv FindNode(TreePath path)
        {
            if (model == null || path.Nodes.Length == 0 || path.Nodes[0].Parent != model.Root)
            {
                return null;
            }
            return Row(path.Nodes[path.Nodes.Length - 1]);
        }

        int RowHeight
        {
            get { return Font.Height + 3; }
        }

        int VisibleRowCount
        {
            get { return Math.Max(1, (ClientSize.Height - HeaderHeight) / RowHeight); }
        }

        int TopRow
        {
            get { return scrollBar.Visible ? scrollBar.Value : 0; }
        }

        TreeNodeAdv Row(Node node)
        {
            TreeNodeAdv row;
            if (!rows.TryGetValue(node, out row))
            {
                row = new TreeNodeAdv(node);
                rows.Add(node, row);
            }
            return row;
        }

        void Expand(Node node)
        {
            foreach (Node child in node.Nodes)
            {
                Row(child).IsExpanded = true;
                Expand(child);
            }
        }

        /// <summary>
        /// The rows that can be seen, top to bottom: every top-level node and the children of
        /// each expanded one.
        /// </summary>
        List<TreeNodeAdv> ShownRows()
        {
            List<TreeNodeAdv> shown = new List<TreeNodeAdv>();
            if (model != null)
            {
                AddShownRows(model.Root, shown);
            }
            return shown;
        }

        void AddShownRows(Node parent, List<TreeNodeAdv> shown)
        {
            foreach (Node child in parent.Nodes)
            {
                TreeNodeAdv row = Row(child);
                shown.Add(row);
                if (row.IsExpanded)
                {
                    AddShownRows(child, shown);
                }
            }
        }

        int Depth(Node node)
        {
            int depth = 0;
            for (Node n = node.Parent; n != null && n != model.Root; n = n.Parent)
            {
                depth++;
            }
            return depth;
        }

        void UpdateScrollBar()
        {
            int count = ShownRows().Count;
            int visible = VisibleRowCount;
            if (count > visible)
            {
                scrollBar.Maximum = count - 1;
                scrollBar.LargeChange = visible;
                scrollBar.Value = Math.Min(scrollBar.Value, count - visible);
                scrollBar.Visible = true;
            }
            else
            {
                scrollBar.Value = 0;
                scrollBar.Visible = false;
            }
            if (!updating)
            {
                Invalidate();
            }
        }

        void ScrollIntoView(TreeNodeAdv row)
        {
            Node node = (Node)row.Tag;
            for (Node n = node.Parent; n != null && n != model.Root; n = n.Parent)
            {
                Row(n).IsExpanded = true;
            }
            UpdateScrollBar();
            int index = ShownRows().IndexOf(row);
            if (scrollBar.Visible && index >= 0)
            {
                if (index < scrollBar.Value)
                {
                    scrollBar.Value = index;
                }
                else if (index >= scrollBar.Value + VisibleRowCount)
                {
                    scrollBar.Value = index - VisibleRowCount + 1;
                }
            }
        }

        /// <summary>
        /// The row index comes from the header offset and the scroll position. With an 8-pixel font
        /// (RowHeight 11), y = 53 and TopRow = 2 gives 2 + (53 - 20) / 11 = 5. A y inside the
        /// header is refused by the y &gt;= HeaderHeight check.
        /// </summary>
        TreeNodeAdv RowAt(int y)
        {
            List<TreeNodeAdv> shown = ShownRows();
            int index = TopRow + (y - HeaderHeight) / RowHeight;
            return y >= HeaderHeight && index < shown.Count ? shown[index] : null;
        }

        /// <summary>
        /// The visible column under x with its left edge, or null past the last column.
        /// </summary>
        TreeColumn ColumnAt(int x, out int left)
        {
            left = 0;
            foreach (TreeColumn column in Columns)
            {
                if (!column.IsVisible)
                {
                    continue;
                }
                if (x < left + column.Width)
                {
                    return column;
                }
                left += column.Width;
            }
            return null;
        }

        bool IsFirstColumn(TreeColumn column)
        {
            foreach (TreeColumn c in Columns)
            {
                if (c.IsVisible)
                {
                    return c == column;
                }
            }
            return false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int width = ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0);
            int x = 0;
            foreach (TreeColumn column in Columns)
            {
                if (!column.IsVisible)
                {
                    continue;
                }
                Rectangle header = new Rectangle(x, 0, column.Width, HeaderHeight);
                g.FillRectangle(SystemBrushes.Control, header);
                g.DrawRectangle(SystemPens.ControlDark, header.X, header.Y, header.Width - 1, header.Height - 1);
                string arrow = column.SortOrder == SortOrder.Ascending ? " \u25B2" :
                               column.SortOrder == SortOrder.Descending ? " \u25BC" : "";
                header.Inflate(-3, 0);
                TextRenderer.DrawText(g, column.Header + arrow, Font, header, SystemColors.ControlText, CellText);
                x += column.Width;
            }

            List<TreeNodeAdv> shown = ShownRows();
            for (int i = TopRow; i < shown.Count; i++)
            {
                int y = HeaderHeight + (i - TopRow) * RowHeight;
                if (y > ClientSize.Height)
                {
                    break;
                }
                TreeNodeAdv row = shown[i];
                Node node = (Node)row.Tag;
                bool isSelected = row == selected;
                if (isSelected)
                {
                    g.FillRectangle(Focused ? SystemBrushes.Highlight : SystemBrushes.ControlDark, 0, y, width, RowHeight);
                }
                x = 0;
                foreach (TreeColumn column in Columns)
                {
                    if (!column.IsVisible)
                    {
                        continue;
                    }
                    Rectangle cell = new Rectangle(x, y, column.Width, RowHeight);
                    x += column.Width;
                    foreach (NodeTextBox box in NodeControls)
                    {
                        if (box.ParentColumn != column)
                        {
                            continue;
                        }
                        DrawEventArgs args = new DrawEventArgs(row, isSelected ? SystemColors.HighlightText : ForeColor, Font);
                        box.OnDrawText(args);
                        if (args.BackgroundBrush != null)
                        {
                            g.FillRectangle(args.BackgroundBrush, cell);
                        }
                        Rectangle text = cell;
                        if (IsFirstColumn(column))
                        {
                            int indent = Depth(node) * Indent;
                            if (node.Nodes.Count > 0)
                            {
                                Rectangle glyph = new Rectangle(cell.X + indent + 4, cell.Y + RowHeight / 2 - 4, 8, 8);
                                g.FillRectangle(Brushes.White, glyph);
                                g.DrawRectangle(Pens.Gray, glyph);
                                g.DrawLine(Pens.Black, glyph.X + 2, glyph.Y + 4, glyph.Right - 2, glyph.Y + 4);
                                if (!row.IsExpanded)
                                {
                                    g.DrawLine(Pens.Black, glyph.X + 4, glyph.Y + 2, glyph.X + 4, glyph.Bottom - 2);
                                }
                            }
                            text = new Rectangle(cell.X + indent + Indent, cell.Y, Math.Max(0, cell.Width - indent - Indent), cell.Height);
                        }
                        TextRenderer.DrawText(g, box.GetText(node), args.Font, text, args.TextColor, CellText);
                    }
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBar();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        /// <summary>
        /// A header click raises ColumnClicked. A row click takes focus and selects the row, or
        /// opens and closes it on its +/- box; a second click on an editable cell of the selected
        /// row starts an edit, once the double-click time has passed without a second click.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int left;
            TreeColumn column = ColumnAt(e.X, out left);
            if (e.Y < HeaderHeight)
            {
                if (column != null && e.Button == MouseButtons.Left && ColumnClicked != null)
                {
                    ColumnClicked(this, new TreeColumnEventArgs(column));
                }
                return;
            }
            TreeNodeAdv row = RowAt(e.Y);
            if (row == null)
            {
                return;
            }
            Node node = (Node)row.Tag;
            int glyph = left + Depth(node) * Indent;
            if (IsFirstColumn(column) && node.Nodes.Count > 0 && e.X >= glyph && e.X < glyph + Indent)
            {
                row.IsExpanded = !row.IsExpanded;
                UpdateScrollBar();
                return;
            }
            bool wasSelected = row == selected;
            SelectedNode = row;
            if (wasSelected && e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                foreach (NodeTextBox box in NodeControls)
                {
                    if (box.EditEnabled && box.ParentColumn == column)
                    {
                        pendingEdit = box;
                        editTimer.Interval = SystemInformation.DoubleClickTime;
                        editTimer.Start();
                    }
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            editTimer.Stop();
            if (RowAt(e.Y) != null && NodeMouseDoubleClick != null)
            {
                NodeMouseDoubleClick(this, new TreeNodeAdvMouseEventArgs(e));
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (scrollBar.Visible)
            {
                // Each wheel notch of 120 moves three rows. The value is clamped so the last page
                // stays full: Maximum - LargeChange + 1 is the highest top row.
                int top = scrollBar.Value - e.Delta / 120 * 3;
                scrollBar.Value = Math.Max(0, Math.Min(top, scrollBar.Maximum - scrollBar.LargeChange + 1));
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || key == Keys.Enter || base.IsInputKey(keyData);
        }

        /// <summary>
        /// The KeyDown handlers run first; Up and Down then move the selection and F2 edits the
        /// first editable cell of the selected row.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                List<TreeNodeAdv> shown = ShownRows();
                int index = shown.IndexOf(selected) + (e.KeyCode == Keys.Up ? -1 : 1);
                if (index >= 0 && index < shown.Count)
                {
                    SelectedNode = shown[index];
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                foreach (NodeTextBox box in NodeControls)
                {
                    if (box.EditEnabled && box.ParentColumn != null && box.ParentColumn.IsVisible)
                    {
                        BeginEdit(box);
                        return;
                    }
                }
            }
        }

        void BeginEdit(NodeTextBox box)
        {
            if (selected == null || box == null || model == null)
            {
                return;
            }
            int index = ShownRows().IndexOf(selected) - TopRow;
            int left = 0;
            foreach (TreeColumn column in Columns)
            {
                if (column == box.ParentColumn)
                {
                    break;
                }
                if (column.IsVisible)
                {
                    left += column.Width;
                }
            }
            if (index < 0 || index >= VisibleRowCount)
            {
                return;
            }
            editing = box;
            editor = new EditBox();
            editor.Bounds = new Rectangle(left, HeaderHeight + index * RowHeight, box.ParentColumn.Width, RowHeight);
            editor.Text = box.GetText((Node)selected.Tag);
            editor.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                {
                    e.SuppressKeyPress = true;
                    EndEdit(e.KeyCode == Keys.Enter);
                }
            };
            editor.LostFocus += delegate { EndEdit(false); };
            Controls.Add(editor);
            editor.Focus();
            editor.SelectAll();
        }

        /// <summary>
        /// Closes the edit box; when applied, its text goes into the Node before LabelChanged.
        /// </summary>
        void EndEdit(bool apply)
        {
            editTimer.Stop();
            if (editor == null)
            {
                return;
            }
            EditBox box = editor;
            NodeTextBox control = editing;
            editor = null;
            editing = null;
            string text = box.Text;
            Controls.Remove(box);
            box.Dispose();
            Focus();
            if (apply && selected != null)
            {
                control.SetText((Node)selected.Tag, text);
            }
            Invalidate();
        }

        class EditBox : TextBox
        {
            protected override bool IsInputKey(Keys keyData)
            {
                Keys key = keyData & Keys.KeyCode;
                return key == Keys.Enter || key == Keys.Escape || base.IsInputKey(keyData);
            }
        }
    }
}

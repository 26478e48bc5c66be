// Stand-in for the Aga.Controls tree control, which no package registry serves. Written from
// SGDeck's own calls: a card row with the text fields that the card and deck lists show.
using System;
using System.Collections.ObjectModel;

namespace Aga.Controls.Tree
{
    public class Node
    {
        public Node(string text)
        {
            Title = text;
            Nodes = new InsertCollection<Node>(child => child.Parent = this);
        }

        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Trait { get; set; }
        public string Cost { get; set; }
        public string Culture { get; set; }
        public string Science { get; set; }
        public string Combat { get; set; }
        public string Ingenuity { get; set; }
        public string GameText { get; set; }
        public string ID { get; set; }
        public string Quantity { get; set; }
        public string Glyph { get; set; }
        public string Difficulty { get; set; }
        public string Experience { get; set; }
        public string Revive { get; set; }

        /// <summary>
        /// The children in order. Adding a child makes this node its Parent.
        /// </summary>
        public Collection<Node> Nodes { get; private set; }
        public Node Parent { get; private set; }
    }

    /// <summary>
    /// A list that tells its owner of each item added to it.
    /// </summary>
    class InsertCollection<T> : Collection<T>
    {
        readonly Action<T> inserted;

        public InsertCollection(Action<T> inserted)
        {
            this.inserted = inserted;
        }

        protected override void InsertItem(int index, T item)
        {
            inserted(item);
            base.InsertItem(index, item);
        }
    }
}

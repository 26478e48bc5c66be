/*
 * Handles card editing and deck building in the main window. The six add methods insert or replace
 * a card in its typed list by id, then sort that list, write the card database, rebuild the card
 * tree and reselect the card. The acard and ecard flags choose between add and edit, and the index
 * field gives the position of the card being edited. The deck list holds id and quantity entries:
 * double-clicking the card tree adds a card or raises its quantity, double-clicking the deck tree
 * removes it, and either change enables the save button. Draw handlers grey cards missing from the
 * collection and colour header rows, and the filter handlers reshape the visible columns and
 * reload the card tree.
 */
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using Cards;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using Formatting = System.Xml.Formatting;
using ZedGraph;

namespace SGDeck
{
   public partial class MainForm : Form
   {
      /// <summary>
      /// With acard set, an id already in characters rejects the card with a status message and
      /// returns before anything is saved. With ecard set, the new card is appended and then the
      /// entry at the index field is removed. For example, editing the card at index 2 of five
      /// appends it as the sixth entry, removes the third, and leaves five. When neither flag is
      /// set, nothing is added, but the list is still sorted, saved and reloaded.
      /// </summary>
      public void add_character(Character new_character)
      {
         if (acard)
         {
            for (int i = 0; i < characters.Count; i++)
            {
               if (characters.ElementAt(i).id == new_character.id)
               {
                  tsstatus.Text = "The card id '"+ new_character.id +"' already exists";
                  return;
               }
            }
            characters.Add(new_character);
            tsstatus.Text = "Card Added: " + new_character.title;
         }
         else if (ecard)
         {
            characters.Add(new_character);
            characters.Remove(characters.ElementAt(index));
            tsstatus.Text = "Card Edited: " + new_character.title;
         }
         // Sorting puts the new or edited card in order before the database write. The tree is
         // then rebuilt from the lists, so the selection is restored by looking up the id again in
         // the new tree.
         characters.Sort();
         write_carddb();
         load_card_tree();
         cardtree.SelectedNode = get_card_path(new_character.id);
      }
      /// <summary>
      /// Applies the same add-or-replace steps as add_character to the gears list. The duplicate
      /// check compares ids only within gears, so the same id may still exist in another card list.
      /// </summary>
      public void add_gear(Gear new_gear)
      {
         if (acard)
         {
            for (int i = 0; i < gears.Count; i++)
            {
               if (gears.ElementAt(i).id == new_gear.id)
               {
                  tsstatus.Text = "The card id '" + new_gear.id + "' already exists";
                  return;
               }
            }
            gears.Add(new_gear);
            tsstatus.Text = "Card Added: " + new_gear.title;
         }
         if (ecard)
         {
            gears.Add(new_gear);
            gears.Remove(gears.ElementAt(index));
            tsstatus.Text = "Card Edited: " + new_gear.title;
         }
         gears.Sort();
         write_carddb();
         load_card_tree();
         cardtree.SelectedNode = get_card_path(new_gear.id);
      }
      /// <summary>
      /// Applies the same add-or-replace steps to events. In edit mode the index field must point
      /// into events, because it is used against that list directly.
      /// </summary>
      public void add_event(Event new_event)
      {
         if (acard)
         {
            for (int i = 0; i < events.Count; i++)
            {
               if (events.ElementAt(i).id == new_event.id)
               {
                  tsstatus.Text = "The card id '" + new_event.id + "' already exists";
                  return;
               }
            }
            events.Add(new_event);
            tsstatus.Text = "Card Added: " + new_event.title;
         }
         if (ecard)
         {
            events.Add(new_event);
            events.Remove(events.ElementAt(index));
            tsstatus.Text = "Card Edited: " + new_event.title;
         }
         events.Sort();
         write_carddb();
         load_card_tree();
         cardtree.SelectedNode = get_card_path(new_event.id);
      }
      /// <summary>
      /// Applies the same steps to adversarys. A rejected duplicate returns early, so the list, the
      /// database and the tree are left untouched.
      /// </summary>
      public void add_adversary(Adversary new_adversary)
      {
         if (acard)
         {
            for (int i = 0; i < adversarys.Count; i++)
            {
               if (adversarys.ElementAt(i).id == new_adversary.id)
               {
                  tsstatus.Text = "The card id '" + new_adversary.id + "' already exists";
                  return;
               }
            }
            adversarys.Add(new_adversary);
            tsstatus.Text = "Card Added: " + new_adversary.title;
         }
         if (ecard)
         {
            adversarys.Add(new_adversary);
            adversarys.Remove(adversarys.ElementAt(index));
            tsstatus.Text = "Card Edited: " + new_adversary.title;
         }
         adversarys.Sort();
         write_carddb();
         load_card_tree();
         cardtree.SelectedNode = get_card_path(new_adversary.id);
      }
      /// <summary>
      /// Applies the same steps to obstacles. After the rebuild, get_card_path looks up the
      /// obstacle's id to select it in the tree.
      /// </summary>
      public void add_obstacle(Obstacle new_obstacle)
      {
         if (acard)
         {
            for (int i = 0; i < obstacles.Count; i++)
            {
               if (obstacles.ElementAt(i).id == new_obstacle.id)
               {
                  tsstatus.Text = "The card id '" + new_obstacle.id + "' already exists";
                  return;
               }
            }
            obstacles.Add(new_obstacle);
            tsstatus.Text = "Card Added: " + new_obstacle.title;
         }
         if (ecard)
         {
            obstacles.Add(new_obstacle);
            obstacles.Remove(obstacles.ElementAt(index));
            tsstatus.Text = "Card Edited: " + new_obstacle.title;
         }
         obstacles.Sort();
         write_carddb();
         load_card_tree();
         cardtree.SelectedNode = get_card_path(new_obstacle.id);
      }
      /// <summary>
      /// Applies the same steps to missions. Sorting happens before write_carddb, so the database
      /// receives the list in sorted order.
      /// </summary>
      public void add_mission(Mission new_mission)
      {
         if (acard)
         {
            for (int i = 0; i < missions.Count; i++)
            {
               if (missions.ElementAt(i).id == new_mission.id)
               {
                  tsstatus.Text = "The card id '" + new_mission.id + "' already exists";
                  return;
               }
            }
            missions.Add(new_mission);
            tsstatus.Text = "Card Added: " + new_mission.title;
         }
         if (ecard)
         {
            missions.Add(new_mission);
            missions.Remove(missions.ElementAt(index));
            tsstatus.Text = "Card Edited: " + new_mission.title;
         }
         missions.Sort();
         write_carddb();
         load_card_tree();
         cardtree.SelectedNode = get_card_path(new_mission.id);
      }
      /// <summary>
      /// Reads the selected card-tree node; header rows have a null ID and are skipped. A card not
      /// yet in the deck gets a new entry with quantity 1, and a card already present goes to
      /// modify_quantity instead. Any exception, such as the one from having no selection, is
      /// reported as an unselected item.
      /// </summary>
      private void add_card_to_deck ()
      {
          try
          {
              if ((cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID != null)
              {
                  // This local index shadows the form's index field used by the edit methods.
                  int index = deck.FindIndex(dk => dk.id == (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID);
                  if (index < 0)
                  {
                      _deck.id = (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID;
                      _deck.num = 1;
                      deck.Add(_deck);
                      tsstatus.Text = "Added " + (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Title + " (" + (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Subtitle + ") to deck";
                      // The deck count label and the save button are refreshed on this path; on
                      // the increment path, modify_quantity enables the save button itself.
                      tsdeckcount.Text = "Cards In Deck: " + deck_count();
                      tssavedeck.Enabled = true;
                  }
                  else
                  {
                      modify_quantity();
                  }
                  // load_deck_tree runs after both the add path and the increment path, so the
                  // deck view always shows the current quantity.
                  load_deck_tree();
              }
          }
          catch
          {
              tsstatus.Text = "Could not add card to deck. An item was not selected";
          }
      }
      /// <summary>
      /// Finds the deck entry for the card-tree selection and replaces it with one whose quantity
      /// is one higher. For example, an entry with num 3 becomes num 4 and moves to the end of the
      /// list. It reads cardtree.SelectedNode directly and has no try block of its own.
      /// </summary>
      private void modify_quantity ()
      {
         int index = deck.FindIndex(dk => dk.id == (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID);
         if (index >= 0)
         {
            _deck.id = deck.ElementAt(index).id;
            _deck.num = (ushort)(deck.ElementAt(index).num + 1);
            // The new entry is appended before RemoveAt(index). Appending does not shift earlier
            // items, so index still points at the old entry.
            deck.Add(_deck);
            tsstatus.Text = "Increased the quantity of " + (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Title + " (" + (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Subtitle + ") to: " + _deck.num;
            deck.RemoveAt(index);
            tssavedeck.Enabled = true;
         }
         else
         {
            tsstatus.Text = "Cant locate this card in the current deck";
         }
      }
      /// <summary>
      /// Removes the whole entry for the selected deck-tree card whatever its quantity, so a card
      /// held three times goes away in one step. A header row matches no id, so FindIndex returns
      /// -1 and RemoveAt throws; the catch turns that into the status message.
      /// </summary>
      private void remove_card_from_deck ()
      {
         try
         {
            int index = deck.FindIndex(dk => dk.id == (decktree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID);
            // The node is kept before load_deck_tree rebuilds the tree, so its title and subtitle
            // are still available for the status message.
            Aga.Controls.Tree.Node removed = decktree.SelectedNode.Tag as Aga.Controls.Tree.Node;
            deck.RemoveAt(index);
            load_deck_tree();
            tsstatus.Text = "Removed " + removed.Title + " (" + removed.Subtitle + ") from the deck";
            tssavedeck.Enabled = true;
         }
         catch
         {
            tsstatus.Text = "Could not remove card from deck. An item was not selected";
         }
      }
      /// <summary>
      /// A deck that has never been saved has an empty deck_path, so saving goes through save-as
      /// instead. The save button is disabled only after a direct write that succeeds.
      /// </summary>
      private void save_deck ()
      {
         if (deck_path == "")
         {
            save_deck_as();
            return;
         }
         if (write_deck())
         {
            tssavedeck.Enabled = false;
         }
      }
      /// <summary>
      /// The toolbar and menu handlers only forward to the matching action methods.
      /// </summary>
      private void tssavedeck_Click(object sender, EventArgs e)
      {
         save_deck();
      }
      private void tsopendeck_Click(object sender, EventArgs e)
      {
         open_deck ();
      }
      private void deletecard_Click(object sender, EventArgs e)
      {
         removecard();
      }
      private void tsaddcard_Click(object sender, EventArgs e)
      {
         addcard();
      }
      private void tseditcard_Click(object sender, EventArgs e)
      {
         editcard();
      }
      /// <summary>
      /// Header rows have a null ID, so selecting one leaves the image and the remembered node
      /// unchanged. The image is loaded only while the view menu item is checked, but no_image runs
      /// for every card node. Exceptions, such as the one when the selection is cleared and
      /// SelectedNode is null, are swallowed.
      /// </summary>
      private void cardtree_SelectionChanged(object sender, EventArgs e)
      {
         try
         {
            if ((cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID != null) 
            {
               if (viewCardImageToolStripMenuItem.Checked)
               {
                  load_image((cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID);
               }
               no_image((cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node));
               selectednodec = cardtree.SelectedNode;
            }
         }
         catch {}
      }
      /// <summary>
      /// Handles the deck tree the same way as the card tree, but stores the node in selectednoded
      /// instead of selectednodec.
      /// </summary>
      private void decktree_SelectionChanged(object sender, EventArgs e)
      {
         try
         {
            if ((decktree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID != null) 
            {
               if (viewCardImageToolStripMenuItem.Checked)
               {
                  load_image((decktree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID);
               }
               no_image((decktree.SelectedNode.Tag as Aga.Controls.Tree.Node));
               selectednoded = decktree.SelectedNode;
            }
         }
         catch {}
      }
      /// <summary>
      /// Toggles the clicked column's sort order. Ascending becomes Descending, and Descending or
      /// None becomes Ascending, so the first click on an unsorted column sorts it ascending.
      /// </summary>
      private void cardtree_ColumnClicked (object sender, TreeColumnEventArgs e)
      {
         TreeColumn column = e.Column;
         if (column.SortOrder == System.Windows.Forms.SortOrder.Ascending)
         {
            column.SortOrder = System.Windows.Forms.SortOrder.Descending;
         }
         else
         {
            column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
         }
      }
      /// <summary>
      /// A double-click on a header row does nothing, because add_card_to_deck skips nodes with a
      /// null ID.
      /// </summary>
      private void cardtree_NodeMouseDoubleClick (object sender, TreeNodeAdvMouseEventArgs e)
      {
         add_card_to_deck();
      }
      /// <summary>
      /// A double-click removes the whole deck entry at once, not a single copy.
      /// </summary>
      private void decktree_NodeMouseDoubleClick (object sender, TreeNodeAdvMouseEventArgs e)
      {
         remove_card_from_deck();
      }
      /// <summary>
      /// The bold font of the header rows in both trees, made once with the window.
      /// </summary>
      private readonly System.Drawing.Font headerfont;
      /// <summary>
      /// Greys a card when a non-empty collection has no entry for its id or holds it with a
      /// quantity below 1; when the collection is empty, nothing is greyed. Header rows have a null
      /// ID and never match, so they are greyed too unless one of the title checks below recolours
      /// them.
      /// </summary>
      private void cardtree_DrawText (object sender, DrawEventArgs e)
      {
         if (collection.Count() > 0)
         {
            int index = collection.FindIndex(col => (e.Node.Tag as Aga.Controls.Tree.Node).ID != null && col.id == (e.Node.Tag as Aga.Controls.Tree.Node).ID);
            if (index >= 0)
            {
               if (collection.ElementAt(index).quantity < 1)
               {
                  e.TextColor = System.Drawing.Color.Gray;
               }
            }
            else
            {
               e.TextColor = System.Drawing.Color.Gray;
            }
         }
         // Header titles get fixed colours. Each later check assigns the brush, colour and font
         // again, so the last matching check wins. Every header shares the one headerfont.
         if ((e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Character - Team") || (e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Team") || (e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Character - Support") || (e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Support") || (e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Event") || (e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Gear"))
         {
            e.BackgroundBrush = System.Drawing.Brushes.DarkBlue;
            e.TextColor = System.Drawing.Color.White;
            e.Font = headerfont;
         }
         if ((e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Culture"))
         {
            e.BackgroundBrush = System.Drawing.Brushes.Goldenrod;
            e.TextColor = System.Drawing.Color.White;
            e.Font = headerfont;
         }
         if ((e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Science"))
         {
            e.BackgroundBrush = System.Drawing.Brushes.Turquoise;
            e.TextColor = System.Drawing.Color.White;
            e.Font = headerfont;
         }
         if ((e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Combat"))
         {
            e.BackgroundBrush = System.Drawing.Brushes.Firebrick;
            e.TextColor = System.Drawing.Color.White;
            e.Font = headerfont;
         }
         if ((e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Ingenuity"))
         {
            e.BackgroundBrush = System.Drawing.Brushes.SkyBlue;
            e.TextColor = System.Drawing.Color.White;
            e.Font = headerfont;
         }
         if ((e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Obstacle") || (e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Adversary"))
         {
            e.BackgroundBrush = System.Drawing.Brushes.DarkRed;
            e.TextColor = System.Drawing.Color.White;
            e.Font = headerfont;
         }
      }
      /// <summary>
      /// Mirrors cardtree_DrawText for the deck tree. Only the group header backgrounds differ:
      /// green and dark goldenrod instead of dark blue and dark red.
      /// </summary>
      private void decktree_DrawText (object sender, DrawEventArgs e)
      {
         if (collection.Count() > 0)
         {
            int index = collection.FindIndex(col => (e.Node.Tag as Aga.Controls.Tree.Node).ID != null && col.id == (e.Node.Tag as Aga.Controls.Tree.Node).ID);
            if (index >= 0)
            {
               if (collection.ElementAt(index).quantity < 1)
               {
                  e.TextColor = System.Drawing.Color.Gray;
               }
            }
            else
            {
               e.TextColor = System.Drawing.Color.Gray;
            }
         }
         if ((e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Character - Team") || (e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Team") || (e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Character - Support") || (e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Support") || (e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Event") || (e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Gear"))
         {
            e.BackgroundBrush = System.Drawing.Brushes.Green;
            e.TextColor = System.Drawing.Color.White;
            e.Font = headerfont;
         }
         if ((e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Culture"))
         {
            e.BackgroundBrush = System.Drawing.Brushes.Goldenrod;
            e.TextColor = System.Drawing.Color.White;
            e.Font = headerfont;
         }
         if ((e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Science"))
         {
            e.BackgroundBrush = System.Drawing.Brushes.Turquoise;
            e.TextColor = System.Drawing.Color.White;
            e.Font = headerfont;
         }
         if ((e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Combat"))
         {
            e.BackgroundBrush = System.Drawing.Brushes.Firebrick;
            e.TextColor = System.Drawing.Color.White;
            e.Font = headerfont;
         }
         if ((e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Ingenuity"))
         {
            e.BackgroundBrush = System.Drawing.Brushes.SkyBlue;
            e.TextColor = System.Drawing.Color.White;
            e.Font = headerfont;
         }
         if ((e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Obstacle") || (e.Node.Tag as Aga.Controls.Tree.Node).Title.Equals("Adversary"))
         {
            e.BackgroundBrush = System.Drawing.Brushes.DarkGoldenrod;
            e.TextColor = System.Drawing.Color.White;
            e.Font = headerfont;
         }
      }
      /// <summary>
      /// Rebuilds the filter panel for the chosen card type. Each optional column is visible only
      /// when its toolbar toggle is shown and checked. The trait list is cleared first so that
      /// entries from an earlier type are not kept. A type that matches none of the named branches
      /// gets an empty trait list and keeps its previous subtitle and revive settings.
      /// </summary>
      private void ftype_SelectedIndexChanged(object sender, EventArgs e)
      {
         ftrait.Items.Clear();
         if (ftype.Text == "Mission")
         {
            // Mission swaps trait and cost for glyph, difficulty and experience. The same combo
            // box then lists mission glyphs under the label Glyph.
            subtitlecolumn1.IsVisible = subtitlets.Checked;
            subtitlets.Visible = true;
            traitcolumn1.IsVisible = false;
            traitts.Visible = false;
            costcolumn1.IsVisible = false;
            costts.Visible = false;
            difficultycolumn1.IsVisible = difficultyts.Checked;
            difficultyts.Visible = true;
            experiancecolumn1.IsVisible = Experiencets.Checked;
            Experiencets.Visible = true;
            glyphcolumn1.IsVisible = glyphts.Checked;
            glyphts.Visible = true;
            revivecolumn1.IsVisible = false;
            revivets.Visible = false;
            fexpcond.Enabled = true;
            fexp.Enabled = true;
            label3.Text = "Glyph:";
            label5.Text = "Difficulty:";
            label9.Text = "Experience:";
            ftrait.Items.AddRange(mission_glyphs);
         }
         else
         {
            traitcolumn1.IsVisible = traitts.Checked;
            traitts.Visible = true;
            difficultycolumn1.IsVisible = false;
            difficultyts.Visible = false;
            experiancecolumn1.IsVisible = false;
            Experiencets.Visible = false;
            glyphcolumn1.IsVisible = false;
            glyphts.Visible = false;
            costcolumn1.IsVisible = costts.Checked;
            costts.Visible = true;
            // The experience fields are disabled for every non-Mission type, and only the
            // Adversary branch enables them again, relabelled as revive cost. For the other types,
            // label9 keeps whatever text it had last.
            fexpcond.Enabled = false;
            fexp.Enabled = false;
            label3.Text = "Trait:";
            label5.Text = "Cost:";
            if (ftype.Text == "Hero" || ftype.Text == "Character" || ftype.Text == "Team" || ftype.Text == "Support")
            {
               subtitlecolumn1.IsVisible = subtitlets.Checked;
               subtitlets.Visible = true;
               revivecolumn1.IsVisible = false;
               revivets.Visible = false;
               ftrait.Items.AddRange(hero_traits);
            }
            else if (ftype.Text == "Event" || ftype.Text == "Gear")
            {
               subtitlecolumn1.IsVisible = false;
               subtitlets.Visible = false;
               revivecolumn1.IsVisible = false;
               revivets.Visible = false;
               ftrait.Items.AddRange(hero_traits);
            }
            else if (ftype.Text == "Villain")
            {
               subtitlecolumn1.IsVisible = subtitlets.Checked;
               subtitlets.Visible = true;
               revivecolumn1.IsVisible = false;
               revivets.Visible = false;
               ftrait.Items.AddRange(villain_traits);
            }
            else if (ftype.Text == "Obstacle")
            {
               subtitlecolumn1.IsVisible = false;
               subtitlets.Visible = false;
               revivecolumn1.IsVisible = false;
               revivets.Visible = false;
               ftrait.Items.AddRange(villain_traits);
            }
            else if (ftype.Text == "Adversary")
            {
               subtitlecolumn1.IsVisible = subtitlets.Checked;
               subtitlets.Visible = true;
               revivecolumn1.IsVisible = revivets.Checked;
               revivets.Visible = true;
               fexpcond.Enabled = true;
               fexp.Enabled = true;
               label9.Text = "Revive Cost:";
               ftrait.Items.AddRange(villain_traits);
            }
         }
         tsstatus.Text = "Ready";
         // Reloading the card tree applies the new type filter straight away.
         load_card_tree();
      }
      /// <summary>
      /// Any change of trait resets the status and reloads the card tree.
      /// </summary>
      private void ftrait_SelectedIndexChanged(object sender, EventArgs e)
      {
         tsstatus.Text = "Ready";
         load_card_tree();
      }
      /// <summary>
      /// Maps the rarity name to its short code, for example Uncommon to U and UltraRare to UR. Any
      /// other text leaves the previous rarity in place before the tree is reloaded.
      /// </summary>
      private void frarity_SelectedIndexChanged(object sender, EventArgs e)
      {
         switch (frarity.Text)
         {
            case "Common":
               rarity = "C";
               break;
            case "Uncommon":
               rarity = "U";
               break;
            case "Starter":
               rarity = "S";
               break;
            case "Rare":
               rarity = "R";
               break;
            case "UltraRare":
               rarity = "UR";
               break;
         }
         tsstatus.Text = "Ready";
         load_card_tree();
      }
   }
}

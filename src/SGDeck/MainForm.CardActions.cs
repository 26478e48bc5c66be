/*
 * Provides the main form's card actions: opening a deck file, totalling the deck's copies, opening
 * the add/edit card form, deleting cards, adding and removing collection entries, and showing a
 * card as a picture or as text. A card's type comes from the title of its tree node's parent, and
 * that title picks which per-type list (characters, gears, events, adversarys, obstacles,
 * missions) is searched by ID. The acard and ecard flags are shared by addcard and editcard, so
 * only one add/edit form opens at a time. Deletions rebuild the card tree and then rewrite the
 * card database, and collection changes call write_collection right after the list changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Drawing;
using Aga.Controls.Tree;
using System.Windows.Forms;


namespace SGDeck {
    public partial class MainForm : System.Windows.Forms.Form {

        /// <summary>
        /// Opens a deck file chosen by the user, loads it, then rebuilds the deck tree.
        /// deck_path is set before load_deck() runs, so load_deck can read the new path.
        /// Any exception here, including one thrown inside load_deck or load_deck_tree, is rethrown
        /// as an ApplicationException whose message includes the original exception text.
        /// </summary>
        private void open_deck() {
            try {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = "\\";
                openFileDialog.Filter = "xml files (*.xml)|*.xml";
                openFileDialog.FilterIndex = 1;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so relative paths such as the "images" folders used by load_image still
                // resolve as before.
                openFileDialog.RestoreDirectory = true;
                // If the user cancels, nothing changes: deck_path, the title and the status text
                // keep their old values.
                if (openFileDialog.ShowDialog() == DialogResult.OK) {
                    if (openFileDialog.CheckFileExists) {
                        deck_path = openFileDialog.FileName;
                        // The save button is turned off before load_deck runs, so it stays off
                        // even if loading throws.
                        this.tssavedeck.Enabled = false;

                        // If load_deck throws, the title and status below are not updated, but
                        // deck_path already holds the new file.
                        load_deck();

                        // Splitting on backslash and slash (Mono's separator) leaves the bare file
                        // name as the last element.
                        // For example, "C:\decks\mydeck.xml" gives "mydeck.xml" for both the title
                        // bar and the status text.
                        string[] parts = openFileDialog.FileName.Split('\\', '/');
                        this.Text = "SGDeck - " + parts.Last();
                        this.tsstatus.Text = "Loaded " + parts.Last() + " deck";
                        // The deck tree is rebuilt only after the title and status text show the
                        // new file name.
                        load_deck_tree();
                    }
                }
            } catch (Exception c) {
                throw new ApplicationException("Could not locate file path:\n" + c);
            }
        }

        /// <summary>
        /// Totals the copy counts of all deck entries rather than counting the entries. For
        /// example, entries with num 3 and 2 give 5, and an empty deck gives 0.
        /// </summary>
        private int deck_count() {
            int i;
            int num = 0;
            for (i = 0; i < deck.Count; i++) {
                // Each entry's num goes through Convert.ToInt32, so a value that cannot be
                // converted throws out of this method.
                num += Convert.ToInt32(deck.ElementAt(i).num);
            }
            return num;
        }

        /// <summary>
        /// Opens a blank, non-modal add-card form, unless an add or edit form is already marked
        /// open.
        /// </summary>
        private void addcard() {
            // acard is set here and is not cleared in this method, so later calls open nothing
            // until something resets it. addform_closed is the form's close callback.
            if (!acard && !ecard) {
                acard = true;
                new FormAddCard {
                    // The form has no card data of its own. It hands each saved card back through
                    // the delegate for its type, so this form's add_* methods do the storing.
                    AddCharacter = new Cards.AddCharacterDelegate(this.add_character),
                    AddEvent = new Cards.AddEventDelegate(this.add_event),
                    AddGear = new Cards.AddGearDelegate(this.add_gear),
                    AddAdversary = new Cards.AddAdversaryDelegate(this.add_adversary),
                    AddObstacle = new Cards.AddObstacleDelegate(this.add_obstacle),
                    AddMission = new Cards.AddMissionDelegate(this.add_mission),
                    FormClose = new Cards.FormCloseDelegate(this.addform_closed)
                }.Show();
            }
        }

        /// <summary>
        /// Deletes the focused card tree's selected card from the database after a Yes/No prompt
        /// that defaults to No. The card type comes from the parent node's title, and the card is
        /// matched by ID. With no card selected nothing is deleted.
        /// </summary>
        private void removecard() {
            // Both conditions must hold. Otherwise nothing is deleted, and neither the tree nor
            // the database is rewritten.
            if (this.cardtree.Focused && this.cardtree.SelectedNode != null) {
                int i;
                string id = (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID;
                // The branches are tested in order on a substring of the parent title, so a title
                // containing both "Team" and "Gear" is handled as a character.
                if ((cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Parent.Title.Contains("Team") || (this.cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Parent.Title.Contains("Support")) {
                    for (i = 0; i < characters.Count; i++) {
                        if (characters.ElementAt(i).id == id) {
                            DialogResult dialogResult = MessageBox.Show("Are you sure you want to delete '" + characters.ElementAt(i).title + " (" + characters.ElementAt(i).subtitle + ")' from the database?", "Delete Card?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            // Yes leaves the loop with break, so the tree reload and database
                            // write below run. Any other answer returns at once and skips them.
                            if (dialogResult == DialogResult.Yes) {
                                this.tsstatus.Text = "Card " + characters.ElementAt(i).title + " was removed";
                                characters.Remove(characters.ElementAt(i));
                                break;
                            }
                            return;
                        }
                    }
                } else if ((this.cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Parent.Title.Contains("Gear")) {
                    for (i = 0; i < gears.Count; i++) {
                        if (gears.ElementAt(i).id == id) {
                            DialogResult dialogResult = MessageBox.Show("Are you sure you want to delete '" + gears.ElementAt(i).title + "' from the database?", "Delete Card?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dialogResult == DialogResult.Yes) {
                                this.tsstatus.Text = "Card " + gears.ElementAt(i).title + " was removed";
                                gears.Remove(gears.ElementAt(i));
                                break;
                            }
                            return;
                        }
                    }
                } else if ((this.cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Parent.Title.Contains("Event")) {
                    for (i = 0; i < events.Count; i++) {
                        if (events.ElementAt(i).id == id) {
                            DialogResult dialogResult = MessageBox.Show("Are you sure you want to delete '" + events.ElementAt(i).title + "' from the database?", "Delete Card?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dialogResult == DialogResult.Yes) {
                                this.tsstatus.Text = "Card " + events.ElementAt(i).title + " was removed";
                                events.Remove(events.ElementAt(i));
                                break;
                            }
                            return;
                        }
                    }
                } else if ((this.cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Parent.Title.Contains("Adversary")) {
                    for (i = 0; i < adversarys.Count; i++) {
                        if (adversarys.ElementAt(i).id == id) {
                            DialogResult dialogResult = MessageBox.Show("Are you sure you want to delete '" + adversarys.ElementAt(i).title + " (" + adversarys.ElementAt(i).subtitle + ")' from the database?", "Delete Card?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dialogResult == DialogResult.Yes) {
                                this.tsstatus.Text = "Card " + adversarys.ElementAt(i).title + " was removed";
                                adversarys.Remove(adversarys.ElementAt(i));
                                break;
                            }
                            return;
                        }
                    }
                } else if ((this.cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Parent.Title.Contains("Obstacle")) {
                    for (i = 0; i < obstacles.Count; i++) {
                        if (obstacles.ElementAt(i).id == id) {
                            DialogResult dialogResult = MessageBox.Show("Are you sure you want to delete '" + obstacles.ElementAt(i).title + "' from the database?", "Delete Card?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dialogResult == DialogResult.Yes) {
                                this.tsstatus.Text = "Card " + obstacles.ElementAt(i).title + " was removed";
                                obstacles.Remove(obstacles.ElementAt(i));
                                break;
                            }
                            return;
                        }
                    }
                } else if (this.ftype.Text == "Mission") {
                    for (i = 0; i < missions.Count; i++) {
                        if (missions.ElementAt(i).id == id) {
                            DialogResult dialogResult = MessageBox.Show("Are you sure you want to delete '" + missions.ElementAt(i).title + " (" + missions.ElementAt(i).subtitle + ")' from the database?", "Delete Card?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dialogResult == DialogResult.Yes) {
                                this.tsstatus.Text = "Card " + missions.ElementAt(i).title + " was removed";
                                missions.Remove(missions.ElementAt(i));
                                break;
                            }
                            return;
                        }
                    }
                }
                // This also runs when no list entry matched the ID. In that case the tree is
                // rebuilt and the database rewritten without any change.
                load_card_tree();
                write_carddb();
            }
        }

        /// <summary>
        /// Opens the add-card form filled with the selected card's data and records that card's
        /// list position in the index field. Any exception, such as a null selection or node, ends
        /// with the status "A card was not selected".
        /// </summary>
        private void editcard() {
            try {
                if (this.cardtree.Focused) {
                    int i;
                    // The ID and the type tests use selectednodec, while the status line below
                    // reads cardtree.SelectedNode. A null SelectedNode therefore ends in the
                    // catch.
                    string id = (this.selectednodec.Tag as Aga.Controls.Tree.Node).ID;
                    this.tsstatus.Text = "Editing: " + (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID;
                    // ecard is set only when no add or edit form is marked open. If one is open,
                    // the method changes only the status text.
                    if (!acard && !ecard) {
                        ecard = true;
                        FormAddCard formAddCard = new FormAddCard();
                        formAddCard.AddCharacter = new Cards.AddCharacterDelegate(this.add_character);
                        formAddCard.AddEvent = new Cards.AddEventDelegate(this.add_event);
                        formAddCard.AddGear = new Cards.AddGearDelegate(this.add_gear);
                        formAddCard.AddAdversary = new Cards.AddAdversaryDelegate(this.add_adversary);
                        formAddCard.AddObstacle = new Cards.AddObstacleDelegate(this.add_obstacle);
                        formAddCard.AddMission = new Cards.AddMissionDelegate(this.add_mission);
                        formAddCard.FormClose = new Cards.FormCloseDelegate(this.addform_closed);
                        // The form is shown before the search. If no entry matches, it stays open
                        // empty and index keeps its previous value.
                        formAddCard.Show();
                        // This replaces the "Editing:" text set above with the parent node's
                        // title.
                        this.tsstatus.Text = (this.selectednodec.Tag as Aga.Controls.Tree.Node).Parent.Title;
                        if ((this.selectednodec.Tag as Aga.Controls.Tree.Node).Parent.Title.Contains("Team") || (this.selectednodec.Tag as Aga.Controls.Tree.Node).Parent.Title.Contains("Support")) {
                            for (i = 0; i < characters.Count; i++) {
                                if (characters.ElementAt(i).id == id) {
                                    formAddCard.editdata(characters.ElementAt(i));
                                    // index records the card's position in its type's
                                    // list. The return stops at the first matching ID, so if IDs
                                    // are duplicated, the earliest entry is the one edited.
                                    index = i;
                                    return;
                                }
                            }
                        } else if ((this.selectednodec.Tag as Aga.Controls.Tree.Node).Parent.Title.Contains("Gear")) {
                            for (i = 0; i < gears.Count; i++) {
                                if (gears.ElementAt(i).id == id) {
                                    formAddCard.editdata(gears.ElementAt(i));
                                    index = i;
                                    return;
                                }
                            }
                        } else if ((this.selectednodec.Tag as Aga.Controls.Tree.Node).Parent.Title.Contains("Event")) {
                            for (i = 0; i < events.Count; i++) {
                                if (events.ElementAt(i).id == id) {
                                    formAddCard.editdata(events.ElementAt(i));
                                    index = i;
                                    return;
                                }
                            }
                        } else if ((this.selectednodec.Tag as Aga.Controls.Tree.Node).Parent.Title.Contains("Adversary")) {
                            for (i = 0; i < adversarys.Count; i++) {
                                if (adversarys.ElementAt(i).id == id) {
                                    formAddCard.editdata(adversarys.ElementAt(i));
                                    index = i;
                                    return;
                                }
                            }
                        } else if ((this.selectednodec.Tag as Aga.Controls.Tree.Node).Parent.Title.Contains("Obstacle")) {
                            for (i = 0; i < obstacles.Count; i++) {
                                if (obstacles.ElementAt(i).id == id) {
                                    formAddCard.editdata(obstacles.ElementAt(i));
                                    index = i;
                                    return;
                                }
                            }
                        } else if (this.ftype.Text == "Mission") {
                            for (i = 0; i < missions.Count; i++) {
                                if (missions.ElementAt(i).id == id) {
                                    formAddCard.editdata(missions.ElementAt(i));
                                    index = i;
                                    return;
                                }
                            }
                        }
                    }
                }
            } catch {
                this.tsstatus.Text = "A card was not selected";
            }
        }

        private void add_collection() {
            try {
                // Adding is skipped when any collection entry already has this ID, so each ID
                // appears at most once and starts with quantity 1.
                if (!collection.Exists(cl => cl.id == (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID)) {
                    Cards.Collection item = default(Cards.Collection);
                    // A node without an ID adds nothing and leaves the status text unchanged.
                    if ((cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID != null) {
                        item.id = (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID;
                        item.quantity = 1;
                        collection.Add(item);
                        // The collection is written out right after each successful add.
                        write_collection();
                        this.tsstatus.Text = "Added " + (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Title + " (" + (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Subtitle + ") to collection";
                    }
                } else {
                    this.tsstatus.Text = (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Title + " (" + (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Subtitle + ") is already in the collection";
                }
            } catch {
                this.tsstatus.Text = "Could not add card to collection. An item was not selected";
            }
        }

        /// <summary>
        /// Removes the selected card's entry from the collection and saves it. A missing selection
        /// ends in the catch message.
        /// </summary>
        private void remove_collection() {
            try {
                // This local index hides the form's index field, so editcard's recorded position
                // is not touched.
                int index = collection.FindIndex(cl => cl.id == (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID);
                if (index >= 0) {
                    if ((cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).ID != null) {
                        // FindIndex returns the first match, so only one entry is removed per
                        // call.
                        collection.RemoveAt(index);
                        write_collection();
                        this.tsstatus.Text = "Removed " + (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Title + " (" + (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Subtitle + ") from collection";
                    }
                } else {
                    this.tsstatus.Text = (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Title + " (" + (cardtree.SelectedNode.Tag as Aga.Controls.Tree.Node).Subtitle + ") is not in the collection";
                }
            } catch {
                this.tsstatus.Text = "Could not remove card from collection. An item was not selected";
            }
        }

        /// <summary>
        /// Fills the detail panel's labels for a card shown without a picture, choosing the layout
        /// from the parent node's title. A title matching no case sets only dtitle, and node.Parent
        /// must be non-null, since there is no try block here.
        /// </summary>
        private void no_image(Aga.Controls.Tree.Node node) {
            this.dtitle.Text = node.Title;
            string parent_title = node.Parent.Title;
            switch (parent_title) {
                case "Character - Team":
                case "Team": {
                    // Character, gear, event, obstacle and adversary cards use a 218×315 panel
                    // whose right edge sits 78 px inside the form. For example, a form 1000 px
                    // wide puts it at x = 1000 − 218 − 78 = 704, y = 72.
                    this.dpanel.Height = 315;
                    this.dpanel.Width = 218;
                    this.dpanel.Location = new System.Drawing.Point(this.Width - dpanel.Width - 78, 72);
                    this.dcost.Text = node.Cost;
                    this.dsubtitle.Text = node.Subtitle;
                    this.dcult.Text = "Culture: " + node.Culture;
                    this.dscience.Text = "Science: " + node.Science;
                    this.dcombat.Text = "Combat: " + node.Combat;
                    this.dingenuity.Text = "Ingenuity: " + node.Ingenuity;
                    this.drevive.Text = "";
                    this.dTrait.Text = "Character - Team";
                    if (node.Trait != null) {
                        // The trait is appended after the type label. For example, trait "Soldier"
                        // gives "Character - Team - Soldier".
                        this.dTrait.Text = this.dTrait.Text + " - " + node.Trait;
                    }
                    this.dgt.Text = node.GameText;
                    this.did.Text = node.ID;
                    this.dglyph.Text = "";
                    this.dexp.Text = "";
                    this.dline.Text = "_________________________________";
                    // Only the team case moves the game text label. The other cases leave it
                    // wherever it was last placed.
                    this.dgt.Location = new System.Drawing.Point(8, 190);
                    break;
                }
                case "Character - Support":
                case "Support": {
                    this.dpanel.Height = 315;
                    this.dpanel.Width = 218;
                    this.dpanel.Location = new System.Drawing.Point(this.Width - dpanel.Width - 78, 72);
                    this.dcost.Text = node.Cost;
                    this.dsubtitle.Text = node.Subtitle;
                    this.dcult.Text = "Culture: " + node.Culture;
                    this.dscience.Text = "Science: " + node.Science;
                    this.dcombat.Text = "Combat: " + node.Combat;
                    this.dingenuity.Text = "Ingenuity: " + node.Ingenuity;
                    this.drevive.Text = "";
                    this.dTrait.Text = "Character - Support";
                    if (node.Trait != null) {
                        this.dTrait.Text = this.dTrait.Text + " - " + node.Trait;
                    }
                    this.dgt.Text = node.GameText;
                    this.did.Text = node.ID;
                    this.dglyph.Text = "";
                    this.dexp.Text = "";
                    this.dline.Text = "_________________________________";
                    break;
                }
                case "Gear": {
                    this.dpanel.Height = 315;
                    this.dpanel.Width = 218;
                    this.dpanel.Location = new System.Drawing.Point(this.Width - dpanel.Width - 78, 72);
                    this.dcost.Text = node.Cost;
                    this.dsubtitle.Text = "";
                    this.dcult.Text = "";
                    this.dscience.Text = "";
                    this.dcombat.Text = "";
                    this.dingenuity.Text = "";
                    this.drevive.Text = "";
                    this.dTrait.Text = "Gear";
                    if (node.Trait != null) {
                        this.dTrait.Text = this.dTrait.Text + " - " + node.Trait;
                    }
                    this.dgt.Text = node.GameText;
                    this.did.Text = node.ID;
                    this.dglyph.Text = "";
                    this.dexp.Text = "";
                    this.dline.Text = "_________________________________";
                    break;
                }
                case "Event": {
                    this.dpanel.Height = 315;
                    this.dpanel.Width = 218;
                    this.dpanel.Location = new System.Drawing.Point(this.Width - dpanel.Width - 78, 72);
                    this.dcost.Text = node.Cost;
                    this.dsubtitle.Text = "";
                    this.dcult.Text = "";
                    this.dscience.Text = "";
                    this.dcombat.Text = "";
                    this.dingenuity.Text = "";
                    this.drevive.Text = "";
                    this.dTrait.Text = "Event";
                    if (node.Trait != null) {
                        this.dTrait.Text = this.dTrait.Text + " - " + node.Trait;
                    }
                    this.dgt.Text = node.GameText;
                    this.did.Text = node.ID;
                    this.dglyph.Text = "";
                    this.dexp.Text = "";
                    this.dline.Text = "_________________________________";
                    break;
                }
                case "Obstacle": {
                    this.dpanel.Height = 315;
                    this.dpanel.Width = 218;
                    this.dpanel.Location = new System.Drawing.Point(this.Width - dpanel.Width - 78, 72);
                    this.dcost.Text = node.Cost;
                    this.dsubtitle.Text = "";
                    this.dcult.Text = "Culture: " + node.Culture;
                    this.dscience.Text = "Science: " + node.Science;
                    this.dcombat.Text = "Combat: " + node.Combat;
                    this.dingenuity.Text = "Ingenuity: " + node.Ingenuity;
                    this.drevive.Text = "";
                    this.dTrait.Text = "Obstacle";
                    if (node.Trait != null) {
                        this.dTrait.Text = this.dTrait.Text + " - " + node.Trait;
                    }
                    this.dgt.Text = node.GameText;
                    this.did.Text = node.ID;
                    this.dglyph.Text = "";
                    this.dexp.Text = "";
                    this.dline.Text = "_________________________________";
                    break;
                }
                case "Adversary": {
                    this.dpanel.Height = 315;
                    this.dpanel.Width = 218;
                    this.dpanel.Location = new System.Drawing.Point(this.Width - dpanel.Width - 78, 72);
                    this.dcost.Text = node.Cost;
                    this.dsubtitle.Text = node.Subtitle;
                    this.dcult.Text = "Culture: " + node.Culture;
                    this.dscience.Text = "Science: " + node.Science;
                    this.dcombat.Text = "Combat: " + node.Combat;
                    this.dingenuity.Text = "Ingenuity: " + node.Ingenuity;
                    // Only adversaries show a revive value. Every other layout clears drevive.
                    this.drevive.Text = "Revive: " + node.Revive;
                    this.dTrait.Text = "Adversary";
                    if (node.Trait != null) {
                        this.dTrait.Text = this.dTrait.Text + " - " + node.Trait;
                    }
                    this.dgt.Text = node.GameText;
                    this.did.Text = node.ID;
                    this.dglyph.Text = "";
                    this.dexp.Text = "";
                    this.dline.Text = "_________________________________";
                    break;
                }
                case "Culture":
                case "Science":
                case "Combat":
                case "Ingenuity": {
                    // Mission types (Culture, Science, Combat, Ingenuity) use a wider 313×217
                    // panel, 30 px in from the right edge and lower at y = 121. A 1000 px form
                    // gives x = 1000 − 313 − 30 = 657.
                    this.dpanel.Height = 217;
                    this.dpanel.Width = 313;
                    this.dpanel.Location = new System.Drawing.Point(this.Width - dpanel.Width - 30, 121);
                    // Missions have no cost, so the cost label shows the difficulty. The glyph and
                    // experience labels are used only here.
                    this.dcost.Text = node.Difficulty;
                    this.dsubtitle.Text = node.Subtitle;
                    this.dcult.Text = "";
                    this.dscience.Text = "";
                    this.dcombat.Text = "";
                    this.dingenuity.Text = "";
                    this.dTrait.Text = "";
                    this.drevive.Text = "";
                    this.dglyph.Text = node.Glyph;
                    this.dexp.Text = "Experience: " + node.Experience;
                    // The separator row of underscores is cleared for missions, as they have no
                    // trait line to separate.
                    this.dline.Text = "";
                    this.dgt.Text = node.GameText;
                    this.did.Text = node.ID;
                    break;
                }
            }
        }

        /// <summary>
        /// Shows a card picture whose file name is the card ID. A leading "1", "2" or "3" selects
        /// the set folder, and ".jpg" is appended. For example, ID "1x5" becomes
        /// "images\SG-1\1x5.jpg" (with "/" under Mono), built by Path.Combine so that File.Exists
        /// finds it on either host. An ID with any other first character is used as a path unchanged.
        /// </summary>
        private void load_image(string path) {
            // Any failure, including a null path, sets a status message instead of throwing.
            try {
                // The picture shown before is released once the new one, or none, replaces it.
                Image shown = this.cardimage.Image;
                // After a rewrite the path begins with "images", so the later "2" and "3" tests
                // cannot match it again.
                if (path.StartsWith("1")) {
                    path = Path.Combine("images", "SG-1", path + ".jpg");
                }
                if (path.StartsWith("2")) {
                    path = Path.Combine("images", "System Lords", path + ".jpg");
                }
                if (path.StartsWith("3")) {
                    path = Path.Combine("images", "Rise of the Ori", path + ".jpg");
                }
                // With no file, the picture is cleared and the text panel is raised so the details
                // filled by no_image are visible.
                if (!File.Exists(path)) {
                    this.tsstatus.Text = "error loading card:" + path + ". The card image does not exist";
                    this.cardimage.Image = null;
                    this.dpanel.BringToFront();
                } else {
                    // The text panel is sent behind so the picture box is seen.
                    this.dpanel.SendToBack();
                    using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read)) {
                        // The picture is copied, as a Bitmap needs its stream open while it is
                        // drawn and this one is closed below.
                        using (Bitmap picture = new Bitmap(fileStream)) {
                            this.cardimage.Image = new Bitmap(picture);
                        }
                        fileStream.Close();
                        fileStream.Dispose();
                        GC.Collect(3);
                    }
                }
                // The previous picture is disposed only after cardimage holds its replacement or
                // null.
                if (shown != null) {
                    shown.Dispose();
                }
            } catch {
                // When an exception occurs, the old picture is not disposed and cardimage keeps
                // whatever it held at that point.
                this.tsstatus.Text = "Fatal error occured when loading the image";
            }
        }

    }

}

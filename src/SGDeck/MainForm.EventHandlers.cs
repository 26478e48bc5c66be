/*
 * Connects MainForm's controls to the card search, the filters, and the deck and collection
 * editing. Typing in the find box resets the filter controls, then searches six card lists in a
 * fixed order (characters, events, gears, obstacles, adversarys, missions), either by title prefix
 * or by exact ID, and selects the matching node in the card tree. Filter and set controls update
 * shared filter state and call load_card_tree; the deck type selector toggles deck-tree columns
 * and calls load_deck_tree. Quantity label edits replace entries in the deck and collection lists,
 * and most buttons, menu items and keys delegate to helpers such as add_card_to_deck and
 * add_collection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using Cards;

namespace SGDeck {
	#region Form Event Handlers
	public partial class MainForm : Form {
		
		/// <summary>
		/// Runs on every change to the find box, so each keystroke repeats the whole search.
		/// Clearing the box only sets the status back to Ready and leaves the current selection
		/// alone.
		/// </summary>
		private void findc_TextChanged(object sender, EventArgs e) {
			int index;
			int tab = 0;
			int size = 0;		
			if (findc.Text == "") {
				tsstatus.Text = "Ready";
			} else {
				// Puts every filter control back to the defaults that freset_Click uses. Unlike
				// freset_Click, this method does not call load_card_tree itself.
				ftrait.Text = "All";
				fcostcondition.Text = "All";
				fcost.Text = "";
				fquantcond.Text = "All";
				fquant.Text = "";
				frsel.Text = "=";
				fssel.Text = "=";
				frarity.Text = "All";
				fset.Text = "All";
				fexpcond.Text = "All";
				fexp.Text = "";
				advsel1.Text = "All";
				advcond1.Text = "=";
				advcont1.Text = "";
				advlink1.Text = "None";
				// fsel picks the match rule: "Title" matches titles that start with the typed text
				// (case-sensitive), and "ID" needs an exact ID match. Any other fsel value makes
				// the search do nothing.
				switch (fsel.Text) {
					case "Title":				
						// The lists are tried in a fixed order, and the first list with a match
						// wins. For example, if both a character and an event title start with
						// "Ja", only the character is selected. Within a list, only the first
						// matching index is used.
						index = characters.FindIndex(ch => ch.title.StartsWith(findc.Text));
						if (index == -1) {
							index = events.FindIndex(ev => ev.title.StartsWith(findc.Text));
							if (index == -1) {
								index = gears.FindIndex(gr => gr.title.StartsWith(findc.Text));
								if (index == -1) {
									index = obstacles.FindIndex(ob => ob.title.StartsWith(findc.Text));
									if (index == -1) {
										index = adversarys.FindIndex(ad => ad.title.StartsWith(findc.Text));
										if (index == -1) {
											index = missions.FindIndex(mi => mi.title.StartsWith(findc.Text));
											if (index > -1) {
												ftype.Text = "Mission";
												// The mission type chooses which root tab to scan
												// and how many children it has. An unlisted type
												// leaves tab 0 and size 0, so the loop below never
												// runs and nothing is selected.
												switch (missions.ElementAt(index).type) {
													case "Culture":
														tab = 0;
														size = node_miss_cult_num;
														break;
													case "Science":
														tab = 1;
														size = node_miss_sci_num;
														break;
													case "Combat":
														tab = 2;
														size = node_miss_comb_num;
														break;
													case "Ingenuity":
														tab = 3;
														size = node_miss_ing_num;
														break;
												}
												// Scans the tab's children up to the stored count,
												// so node_miss_*_num must not exceed that tab's
												// child count. The loop does not stop at a match, so
												// if several nodes share the ID, the last one ends
												// up selected.
												for (int i = 0; i < size; i++) {
													if (tmodel.Root.Nodes[tab].Nodes[i].ID == missions.ElementAt(index).id) {
														TreePath path = tmodel.GetPath(tmodel.Root.Nodes[tab].Nodes[i]);
														cardtree.SelectedNode = cardtree.FindNode(path);
														tsstatus.Text = missions.ElementAt(index).title;
													}
												}
											} else {
												// Reached only when none of the six lists has a
												// match.
												tsstatus.Text = findc.Text + " does not exist in database";
											}
										} else if (index > -1) {
											ftype.Text = "Adversary";
											// Adversaries are looked for only under the first root
											// child, up to node_adv_num children. Obstacles,
											// gears, events and characters below use the same
											// first-child lookup with their own counts.
											for (int i = 0; i < node_adv_num; i++) {
												if (tmodel.Root.Nodes[0].Nodes[i].ID == adversarys.ElementAt(index).id) {
													TreePath path = tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[i]);
													cardtree.SelectedNode = cardtree.FindNode(path);
													tsstatus.Text = adversarys.ElementAt(index).title;
												}
											}
										}
									} else if (index > -1) {
										ftype.Text = "Obstacle";
										for (int i = 0; i < node_obst_num; i++) {
											if (tmodel.Root.Nodes[0].Nodes[i].ID == obstacles.ElementAt(index).id) {
												TreePath path = tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[i]);
												cardtree.SelectedNode = cardtree.FindNode(path);
												tsstatus.Text = obstacles.ElementAt(index).title;
											}
										}
									}
								} else if (index > -1) {
									ftype.Text = "Gear";
									for (int i = 0; i < node_gear_num; i++) {
										if (tmodel.Root.Nodes[0].Nodes[i].ID == gears.ElementAt(index).id) {
											TreePath path = tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[i]);
											cardtree.SelectedNode = cardtree.FindNode(path);
											tsstatus.Text = gears.ElementAt(index).title;
										}
									}
								}
							} else if (index > -1) {
								ftype.Text = "Event";
								for (int i = 0; i < node_event_num; i++) {
									if (tmodel.Root.Nodes[0].Nodes[i].ID == events.ElementAt(index).id) {
										TreePath path = tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[i]);
										cardtree.SelectedNode = cardtree.FindNode(path);
										tsstatus.Text = events.ElementAt(index).title;
									}
								}
							}
						} else if (index > -1) {
							// Characters are split by trait. A matched character whose trait is
							// neither "Team" nor "Support" selects nothing and leaves the status
							// unchanged.
							if (characters.ElementAt(index).trait == "Team") {
								ftype.Text = "Team";
								for (int i = 0; i < node_team_num; i++) {
									if (tmodel.Root.Nodes[0].Nodes[i].ID == characters.ElementAt(index).id) {
										TreePath path = tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[i]);
										cardtree.SelectedNode = cardtree.FindNode(path);
										tsstatus.Text = characters.ElementAt(index).title;
									}
								}
							} else if (characters.ElementAt(index).trait == "Support") {
								ftype.Text = "Support";
								for (int i = 0; i < node_supp_num; i++) {
									if (tmodel.Root.Nodes[0].Nodes[i].ID == characters.ElementAt(index).id) {
										TreePath path = tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[i]);
										cardtree.SelectedNode = cardtree.FindNode(path);
										tsstatus.Text = characters.ElementAt(index).title;
									}
								}
							}
						}
						break;
					case "ID":
						// Same cascade and node lookup as the Title branch, but the ID must equal
						// the whole text. The text is upper-cased in ID mode (see
						// fsel_SelectedIndexChanged), so stored IDs are compared against
						// upper-case input.
						index = characters.FindIndex(ch => ch.id.Equals(findc.Text));
						if (index == -1) {
							index = events.FindIndex(ev => ev.id.Equals(findc.Text));
							if (index == -1) {
								index = gears.FindIndex(gr => gr.id.Equals(findc.Text));
								if (index == -1) {
									index = obstacles.FindIndex(ob => ob.id.Equals(findc.Text));
									if (index == -1) {
										index = adversarys.FindIndex(ad => ad.id.Equals(findc.Text));
										if (index == -1) {
											index = missions.FindIndex(mi => mi.id.Equals(findc.Text));
											if (index > -1) {
												ftype.Text = "Mission";
												switch (missions.ElementAt(index).type) {
													case "Culture":
														tab = 0;
														size = node_miss_cult_num;
														break;
													case "Science":
														tab = 1;
														size = node_miss_sci_num;
														break;
													case "Combat":
														tab = 2;
														size = node_miss_comb_num;
														break;
													case "Ingenuity":
														tab = 3;
														size = node_miss_ing_num;
														break;
												}
												for (int i = 0; i < size; i++) {
													if (tmodel.Root.Nodes[tab].Nodes[i].ID == missions.ElementAt(index).id) {
														TreePath path = tmodel.GetPath(tmodel.Root.Nodes[tab].Nodes[i]);
														cardtree.SelectedNode = cardtree.FindNode(path);
														tsstatus.Text = missions.ElementAt(index).title;
													}
												}
											} else {
												tsstatus.Text = findc.Text + " does not exist in database";
											}
										} else if (index > -1) {
											ftype.Text = "Adversary";
											for (int i = 0; i < node_adv_num; i++) {
												if (tmodel.Root.Nodes[0].Nodes[i].ID == adversarys.ElementAt(index).id) {
													TreePath path = tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[i]);
													cardtree.SelectedNode = cardtree.FindNode(path);
													tsstatus.Text = adversarys.ElementAt(index).title;
												}
											}
										}
									} else if (index > -1) {
										ftype.Text = "Obstacle";
										for (int i = 0; i < node_obst_num; i++) {
											if (tmodel.Root.Nodes[0].Nodes[i].ID == obstacles.ElementAt(index).id) {
												TreePath path = tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[i]);
												cardtree.SelectedNode = cardtree.FindNode(path);
												tsstatus.Text = obstacles.ElementAt(index).title;
											}
										}
									}
								} else if (index > -1) {
									ftype.Text = "Gear";
									for (int i = 0; i < node_gear_num; i++) {
										if (tmodel.Root.Nodes[0].Nodes[i].ID == gears.ElementAt(index).id) {
											TreePath path = tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[i]);
											cardtree.SelectedNode = cardtree.FindNode(path);
											tsstatus.Text = gears.ElementAt(index).title;
										}
									}
								}
							} else if (index > -1) {
								ftype.Text = "Event";
								for (int i = 0; i < node_event_num; i++) {
									if (tmodel.Root.Nodes[0].Nodes[i].ID == events.ElementAt(index).id) {
										TreePath path = tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[i]);
										cardtree.SelectedNode = cardtree.FindNode(path);
										tsstatus.Text = events.ElementAt(index).title;
									}
								}
							}
						} else if (index > -1) {
							if (characters.ElementAt(index).trait == "Team") {
								ftype.Text = "Team";
								for (int i = 0; i < node_team_num; i++) {
									if (tmodel.Root.Nodes[0].Nodes[i].ID == characters.ElementAt(index).id) {
										TreePath path = tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[i]);
										cardtree.SelectedNode = cardtree.FindNode(path);
										tsstatus.Text = characters.ElementAt(index).title;
									}
								}
							} else if (characters.ElementAt(index).trait == "Support") {
								ftype.Text = "Support";
								for (int i = 0; i < node_supp_num; i++) {
									if (tmodel.Root.Nodes[0].Nodes[i].ID == characters.ElementAt(index).id) {
										TreePath path = tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[i]);
										cardtree.SelectedNode = cardtree.FindNode(path);
										tsstatus.Text = characters.ElementAt(index).title;
									}
								}
							}
						}
						break;
				}
			} 
		}
		
		/// <summary>
		/// In ID mode the find box upper-cases what is typed, so a lower-case ID entry still
		/// matches upper-case IDs.
		/// </summary>
		private void fsel_SelectedIndexChanged(object sender, EventArgs e) {
			if (fsel.Text == "ID") {
				findc.CharacterCasing = CharacterCasing.Upper;
			} else {
				findc.CharacterCasing = CharacterCasing.Normal;
			}
		}		

		/// <summary>
		/// Rebuilds the deck view for the chosen deck type. The trait dropdown is cleared and
		/// refilled, and each optional column is either hidden with its toggle button or shown
		/// according to that toggle's Checked state. The user's column choices therefore come back
		/// when a type shows the column again.
		/// </summary>
		private void fdtype_SelectedIndexChanged(object sender, EventArgs e) {
			fdtrait.Items.Clear();
			fdtrait.Text = "All";
			// Missions swap the trait filter for a glyph filter, fed from mission_glyphs. Missions
			// also hide the trait, cost and revive columns and show the difficulty, experience and
			// glyph columns.
			if (fdtype.Text == "Mission") {
				subtitlecolumn.IsVisible = dsubtitlets.Checked;
				dsubtitlets.Visible = true;
				traitcolumn.IsVisible = false;
				dtraitts.Visible = false;
				costcolumn.IsVisible = false;
				dcostts.Visible = false;
				difficultycolumn.IsVisible = ddifficultyts.Checked;
				ddifficultyts.Visible = true;
				experiancecolumn.IsVisible = dexperiencets.Checked;
				dexperiencets.Visible = true;
				glyphcolumn.IsVisible = dglyphts.Checked;
				dglyphts.Visible = true;
				revivecolumn.IsVisible = false;
				drevivets.Visible = false;
				label4.Text = "Glyph:";
				fdtrait.Items.AddRange(mission_glyphs);
			} else {
				traitcolumn.IsVisible = dtraitts.Checked;
				dtraitts.Visible = true;
				difficultycolumn.IsVisible = false;
				ddifficultyts.Visible = false;
				experiancecolumn.IsVisible = false;
				dexperiencets.Visible = false;
				glyphcolumn.IsVisible = false;
				dglyphts.Visible = false;
				costcolumn.IsVisible = dcostts.Checked;
				dcostts.Visible = true;				
				label4.Text = "Trait:";				
				// Hero-side types use hero_traits, and villain-side types use villain_traits. Only
				// Adversary shows the revive column. A type outside this chain changes neither the
				// subtitle nor the revive column, and leaves the trait list empty.
				if (fdtype.Text == "Hero" || fdtype.Text == "Character" || fdtype.Text == "Team" || fdtype.Text == "Support") {
					subtitlecolumn.IsVisible = dsubtitlets.Checked;
					dsubtitlets.Visible = true;
					revivecolumn.IsVisible = false;
					drevivets.Visible = false;
					fdtrait.Items.AddRange(hero_traits);
				} else if (fdtype.Text == "Event" || fdtype.Text == "Gear") {
					subtitlecolumn.IsVisible = false;
					dsubtitlets.Visible = false;
					revivecolumn.IsVisible = false;
					drevivets.Visible = false;
					fdtrait.Items.AddRange(hero_traits);
				} else if (fdtype.Text == "Villain") {
					subtitlecolumn.IsVisible = dsubtitlets.Checked;
					dsubtitlets.Visible = true;
					revivecolumn.IsVisible = false;
					drevivets.Visible = false;
					fdtrait.Items.AddRange(villain_traits);
				} else if (fdtype.Text == "Obstacle") {
					subtitlecolumn.IsVisible = false;
					dsubtitlets.Visible = false;
					revivecolumn.IsVisible = false;
					drevivets.Visible = false;
					fdtrait.Items.AddRange(villain_traits);
				} else if (fdtype.Text == "Adversary") {
					subtitlecolumn.IsVisible = dsubtitlets.Checked;
					dsubtitlets.Visible = true;
					revivecolumn.IsVisible = drevivets.Checked;
					drevivets.Visible = true;
					fdtrait.Items.AddRange(villain_traits);
				}
			}
			tsstatus.Text = "Ready";
			// The deck tree is reloaded last, after the column visibility has been set.
			load_deck_tree();
		}

		/// <summary>
		/// Reloads only when a cost value exists or the condition is back to "All". Changing the
		/// comparison while the cost box is empty does nothing.
		/// </summary>
		private void fcostcondition_SelectedIndexChanged(object sender, EventArgs e) {
			if (fcost.Text != "" || fcostcondition.Text == "All") {
				load_card_tree();
			}
		}

		/// <summary>
		/// Clearing the cost box does not reload, so the previous filter stays in effect until the
		/// condition changes.
		/// </summary>
		private void fcost_TextChanged(object sender, EventArgs e) {
			if (fcost.Text != "") {
				load_card_tree();
			}
		}

		private void newToolStripButton_Click(object sender, EventArgs e) {
			// tssavedeck being enabled stands for unsaved edits. Answering No skips saving, but
			// the deck below is still cleared.
			if (tssavedeck.Enabled) {
				DialogResult result = MessageBox.Show("Save changes to current deck?", "Save Changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (result == DialogResult.Yes) {
					save_deck();
				}
			}
			deck.Clear();
			load_deck_tree();
			// The deck path is reset and the save button disabled, so the empty deck counts as
			// unsaved-but-unchanged.
			deck_path = "";
			tssavedeck.Enabled = false;
		}

		/// <summary>
		/// Applies an edited deck quantity to the selected deck-tree node. The entry is found by
		/// node ID, and a replacement is built in the shared _deck field and appended. Any
		/// exception falls into the catch and shows the "valid number" message: a non-numeric
		/// quantity, a value outside 0 to 65535 for Convert.ToUInt16, or an ID not in the deck
		/// (index -1 makes ElementAt throw).
		/// </summary>
		private void QuantityTextBox_LabelChanged(object sender, LabelEventArgs e) {
			try {
				int index = deck.FindIndex(dk => dk.id == ((decktree.SelectedNode.Tag) as Node).ID);
				_deck.id = deck.ElementAt(index).id;
				_deck.num = Convert.ToUInt16(((decktree.SelectedNode.Tag) as Node).Quantity);
				deck.Add(_deck);
				tsstatus.Text = "Changed the quantity of " + ((decktree.SelectedNode.Tag) as Node).Title + " to " + ((decktree.SelectedNode.Tag) as Node).Quantity;
				// Removal comes after Add, and Add appends at the end, so index still points at
				// the old entry. The net effect is that the edited card moves to the end of the
				// deck list.
				deck.RemoveAt(index);
				tssavedeck.Enabled = true;
				tsdeckcount.Text = "Cards In Deck: " + deck_count();
				// The statistics window is refreshed only while ustats is set.
				if (ustats) {
					statsform.UpdateStats(ref characters, ref events, ref gears, ref obstacles, ref adversarys, ref missions, ref deck);
				}
			} catch {
				tsstatus.Text = "You must enter a valid number";
			}
		}

		/// <summary>
		/// Applies an edited collection quantity to the selected card-tree node. An existing entry
		/// is replaced; otherwise a new entry is added. Conversion failures are reported the same
		/// way as in the deck handler.
		/// </summary>
		private void QuantityTextBox1_LabelChanged(object sender, LabelEventArgs e) {
			try {
				Collection _collection = new Collection();
				int index = collection.FindIndex(col => col.id == ((cardtree.SelectedNode.Tag) as Node).ID);
				// Existing entry: append the replacement, then remove the old one at its unchanged
				// index, as in the deck handler.
				if (index >= 0) {
					_collection.id = collection.ElementAt(index).id;
					_collection.quantity = Convert.ToUInt16(((cardtree.SelectedNode.Tag) as Node).Quantity);
					collection.Add(_collection);
					tsstatus.Text = "Changed the collection quantity of " + ((cardtree.SelectedNode.Tag) as Node).Title + " to " + ((cardtree.SelectedNode.Tag) as Node).Quantity;
					collection.RemoveAt(index);
				} else {
					_collection.id = ((cardtree.SelectedNode.Tag) as Node).ID;
					_collection.quantity = Convert.ToUInt16(((cardtree.SelectedNode.Tag) as Node).Quantity);
					collection.Add(_collection);
					tsstatus.Text = "Added to the collection and changed the quantity of " + ((cardtree.SelectedNode.Tag) as Node).Title + " to " + ((cardtree.SelectedNode.Tag) as Node).Quantity;
				}
				// write_collection runs after every successful edit, not on a separate save
				// action.
				write_collection();
			} catch {
				tsstatus.Text = "You must enter a valid number";
			}
		}

		private void tsadddeck_Click(object sender, EventArgs e) {
			add_card_to_deck();
		}

		private void tsremovedeck_Click(object sender, EventArgs e) {
			remove_card_from_deck();
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
			Close();
		}

		private void cardtree_KeyDown(object sender, KeyEventArgs key) {
			// Keys.Return and Keys.Enter have the same value. Enter adds the selected card to the
			// deck, and A adds it to the collection. Unlike the toolbar's add-to-collection, the A
			// key does not reload the card tree.
			if ((key.KeyCode == Keys.Return) || (key.KeyCode == Keys.Enter)) {
				add_card_to_deck();
			}
			if (key.KeyCode == Keys.A) {
				add_collection();
			}
		}

		private void decktree_KeyDown(object sender, KeyEventArgs key) {
			// Delete or Backspace removes the selected card from the deck.
			if ((key.KeyCode == Keys.Delete) || (key.KeyCode == Keys.Back)) {
				remove_card_from_deck();
			}
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
			// The program version comes from the executing assembly, and the database version from
			// carddb_version.
			MessageBox.Show("Star Gate Trading Card Game Deck Manager\nVersion: " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "\nCard Database Version: " + carddb_version + "\nBy Sam Varela", "About SGDeck", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
		}

		private void tsSaveDeckAs_Click(object sender, EventArgs e) {
			save_deck_as();
		}
		private void tsaddcollection_Click(object sender, EventArgs e) {
			// The card tree is reloaded so the new collection quantity is shown.
			add_collection();
			load_card_tree();
		}

		private void openCollectionToolStripMenuItem_Click(object sender, EventArgs e) {
			// open_collection reports success. The collection is loaded and the tree rebuilt only
			// when it returns true.
			if (open_collection()) {
				load_collection();
				load_card_tree();
			}
		}

		private void newCollectionToolStripMenuItem_Click(object sender, EventArgs e) {
			// The card tree is rebuilt only when new_collection returns true.
			if (new_collection()) {
				load_card_tree();
			}
		}

		private void tsremove_Click(object sender, EventArgs e) {
			remove_collection();
			load_card_tree();
		}

		public void tsstats_Click(object sender, EventArgs e) {
			show_stats();
		}

		private void findc_KeyDown(object sender, KeyEventArgs key) {
			// Enter adds the card the search selected, then clears the box. Clearing raises
			// findc_TextChanged with empty text, which sets the status to Ready.
			if ((key.KeyCode == Keys.Return) || (key.KeyCode == Keys.Enter)) {
				add_card_to_deck();
				findc.Text = "";
			}
		}

		private void deckStatisticsToolStripMenuItem_Click(object sender, EventArgs e) {
			show_stats();
		}

		private void addToolStripMenuItem1_Click(object sender, EventArgs e) {
			add_card_to_deck();
		}

		private void removeToolStripMenuItem1_Click(object sender, EventArgs e) {
			remove_card_from_deck();
		}

		private void addToolStripMenuItem_Click(object sender, EventArgs e) {
			addcard();
		}

		private void removeToolStripMenuItem_Click(object sender, EventArgs e) {
			removecard();
		}

		private void editToolStripMenuItem1_Click(object sender, EventArgs e) {
			editcard();
		}

		private void addToolStripMenuItem2_Click(object sender, EventArgs e) {
			add_collection();
			load_card_tree();
		}

		private void removeToolStripMenuItem2_Click(object sender, EventArgs e) {
			remove_collection();
			load_card_tree();
		}

		private void fset_SelectedIndexChanged(object sender, EventArgs e) {
            // Maps the set name to fsetn (0 for All, 1 to 3 for the named sets). An unlisted name
            // leaves fsetn unchanged, but the tree still reloads.
            switch (fset.Text) {
                case "All":
                    fsetn = 0;
                break;
                case "SG-1":
                    fsetn = 1;
                break;
                case "System Lords":
                    fsetn = 2;
                break;
                case "Rise of the Ori":
                    fsetn = 3;
                break;
            }
            load_card_tree();
		}

		private void fquant_TextChanged(object sender, EventArgs e) {
			// Same rule as the cost box: clearing the quantity box does not reload.
			if (fquant.Text != "") {
				load_card_tree();
			}
		}

		private void fquantcond_SelectedIndexChanged(object sender, EventArgs e) {
			// Reloads only if a quantity is entered or the condition is "All".
			if (fquant.Text != "" || fquantcond.Text == "All") {
				load_card_tree();
			}
		}

		private void fexp_TextChanged(object sender, EventArgs e) {
			// Same rule as the cost box: clearing the experience box does not reload.
			if (fexp.Text != "") {
				load_card_tree();
			}
		}

		private void fexpcond_SelectedIndexChanged(object sender, EventArgs e) {
			// Reloads only if an experience value is entered or the condition is "All".
			if (fexp.Text != "" || fexpcond.Text == "All") {
				load_card_tree();
			}
		}

		/// <summary>
		/// Restores every filter control to its default and reloads the card tree once at the end.
		/// </summary>
		private void freset_Click(object sender, EventArgs e) {
			ftrait.Text = "All";
			fcostcondition.Text = "All";
			fcost.Text = "";
			fquantcond.Text = "All";
			fquant.Text = "";
			frsel.Text = "=";
			fssel.Text = "=";
			frarity.Text = "All";
			fset.Text = "All";
			fexpcond.Text = "All";
			fexp.Text = "";
			advsel1.Text = "All";
			advcond1.Text = "=";
			advcont1.Text = "";
			advlink1.Text = "None";
			tsstatus.Text = "Ready";
			load_card_tree();
		}

		/// <summary>
		/// Toggles the advanced filter panel by 116 pixels. groupBox1 grows or shrinks and
		/// groupBox2 shifts by the same amount. advstate true means the panel is expanded, so the
		/// next click collapses it. The form height changes only in the Normal window state, so a
		/// maximized or minimized form keeps its size.
		/// </summary>
		private void fadv_Click(object sender, EventArgs e) {
			if (advstate) {
				groupBox1.Height -= 116;
				groupBox2.Location = new Point(groupBox2.Location.X, (groupBox2.Location.Y - 116));
				if (WindowState == FormWindowState.Normal) {
					Height -= 116;
				}
			} else {
				groupBox1.Height += 116;
				groupBox2.Location = new Point(groupBox2.Location.X, (groupBox2.Location.Y + 116));
				if (WindowState == FormWindowState.Normal) {
					Height += 116;
				}
			}
			advstate = !advstate;
		}
		#endregion
	}
}

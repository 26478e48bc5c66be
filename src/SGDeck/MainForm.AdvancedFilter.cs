/*
 * Maps a card id back to its row in the card tree, manages a single statistics window and the
 * flags for the add/edit and statistics windows, and supplies per-card predicates for the advanced
 * filter. get_card_path searches the six card lists in a fixed order. It then scans one top-level
 * group of tmodel, chosen from the card's trait or mission type and the current ftype text, and
 * passes the matching node's path to cardtree.FindNode. The statistics window is created only
 * while ustats is false, and its close callback clears ustats so a later request builds a fresh
 * one. Each adv_cont_ predicate tests the card at a list index against one field, operator and
 * value, and returns false when the field is missing or the combination is not handled.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using ZedGraph;
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;

namespace SGDeck
{
	public partial class MainForm : Form
	{
		/************************************************************/
		/* Finds the corresponding card based on the passed card id */
		/************************************************************/
		private TreeNodeAdv get_card_path(string id)
		{
			int index, i;
			// pid selects the top-level group under tmodel.Root and stays 0 unless a branch below
			// changes it; pnode is the number of children scanned in that group for missions.
			int pid = 0, pnode = 0;
			
			// Lists are searched in the order characters, events, gears, obstacles, adversarys,
			// missions, and the first list holding the id decides the branch, so an id present in
			// two lists is only looked up under the earlier one.
			index = characters.FindIndex(delegate(Cards.Character ch)
					{ return ch.id.Equals(id); });
			
			if (index == -1)
			{
				index = events.FindIndex(delegate(Cards.Event ev)
						{ return ev.id.Equals(id); });

				if (index == -1)
				{
					index = gears.FindIndex(delegate(Cards.Gear gr)
							{ return gr.id.Equals(id); });

					if (index == -1)
					{
						index = obstacles.FindIndex(delegate(Cards.Obstacle ob)
								{ return ob.id.Equals(id); });

						if (index == -1)
						{																						
							index = adversarys.FindIndex(delegate(Cards.Adversary ad)
									{ return ad.id.Equals(id); });

							if (index == -1)
							{
								index = missions.FindIndex(delegate(Cards.Mission mi)
										{ return mi.id.Equals(id); });

								if (index > -1)
								{
									// Each mission type maps to its own group and child count,
									// e.g. a "Combat" mission scans the first node_miss_comb_num
									// children of group 2. A type not listed here leaves pnode at
									// 0, so the loop does nothing and the fallback at the end is
									// returned.
									switch (missions.ElementAt(index).type)
									{
										case "Culture":
											pid = 0;
											pnode = node_miss_cult_num;
											break;
										
										case "Science":
											pid = 1;
											pnode = node_miss_sci_num;
											break;
										
										case "Combat":
											pid = 2;
											pnode = node_miss_comb_num;
											break;
										
										case "Ingenuity":
											pid = 3;
											pnode = node_miss_ing_num;
											break;
										
										default:
											break;
									}

									// Only the first pnode children of the group are compared, so
									// each node count must not exceed the group's real child count
									// or the indexer throws.
									for (i = 0; i < pnode; i++)
									{
										if (tmodel.Root.Nodes[pid].Nodes[i].ID == missions.ElementAt(index).id)
										{
											return cardtree.FindNode(tmodel.GetPath(tmodel.Root.Nodes[pid].Nodes[i]));
										}
									}
								}
							}
							else if (index > -1)
							{	
								// Adversaries are looked up in group 1 when ftype shows "Villain"
								// and in group 0 otherwise.
								if (ftype.Text == "Villain")
								{
									pid = 1; // Villain
								}
													
								for (i = 0; i < node_adv_num; i++)
								{
									if (tmodel.Root.Nodes[pid].Nodes[i].ID == adversarys.ElementAt(index).id)
									{
										return cardtree.FindNode(tmodel.GetPath(tmodel.Root.Nodes[pid].Nodes[i]));
									}
								}
							}
						}
						else if (index > -1)
						{			
							// Obstacles are always looked up in group 0, the initial pid, whatever
							// ftype shows.
							for (i = 0; i < node_obst_num; i++)
							{
								if (tmodel.Root.Nodes[pid].Nodes[i].ID == obstacles.ElementAt(index).id)
								{
									return cardtree.FindNode(tmodel.GetPath(tmodel.Root.Nodes[pid].Nodes[i]));
								}
							}
						}
					}
					else if (index > -1)
					{
						// Gears are looked up in group 3 under the "Hero" view and group 0
						// otherwise; events below use group 2 or group 0 in the same way.
						if (ftype.Text == "Hero")
						{
							pid = 3;
						}

						for (i = 0; i < node_gear_num; i++)
						{
							if (tmodel.Root.Nodes[pid].Nodes[i].ID == gears.ElementAt(index).id)
							{
								return cardtree.FindNode(tmodel.GetPath(tmodel.Root.Nodes[pid].Nodes[i]));
							}
						}
					}
				}
				else if (index > -1)
				{
					if (ftype.Text == "Hero")
					{
						pid = 2;
					}

					for (i = 0; i < node_event_num; i++)
					{
						if (tmodel.Root.Nodes[pid].Nodes[i].ID == events.ElementAt(index).id)
						{
							return cardtree.FindNode(tmodel.GetPath(tmodel.Root.Nodes[pid].Nodes[i]));
						}
					}
				}
			}
			else if (index > -1)
			{
				// Characters are split by trait: "Team" cards are scanned in group 0, and
				// "Support" cards in group 1 for the "Hero" or "Character" view and group 0
				// otherwise. A character with any other trait reaches the fallback.
				if (characters.ElementAt(index).trait == "Team")
				{
					for (i = 0; i < node_team_num; i++)
					{
						// pid is still 0 on this path, so the node compared and the node whose
						// path is returned come from the same group.
						if (tmodel.Root.Nodes[0].Nodes[i].ID == characters.ElementAt(index).id)
						{
							return cardtree.FindNode(tmodel.GetPath(tmodel.Root.Nodes[pid].Nodes[i]));
						}
					}
				}
				else if (characters.ElementAt(index).trait == "Support")
				{	
					if (ftype.Text == "Hero" || ftype.Text == "Character")
					{
						pid = 1;
					}
					
					for (i = 0; i < node_supp_num; i++)
					{
						if (tmodel.Root.Nodes[pid].Nodes[i].ID == characters.ElementAt(index).id)
						{
							return cardtree.FindNode(tmodel.GetPath(tmodel.Root.Nodes[pid].Nodes[i]));
						}
					}
				}
			}
			// Reached when the id is in no list, the card's node lies outside the scanned range,
			// or no branch applies. It returns the first card of the first group, which must exist
			// or the indexer throws.
			return cardtree.FindNode(tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[0]));
		}

		/*************************************/
		/* Opens the statistics window		 */
		/*************************************/
		private void show_stats()
		{
			// ustats allows only one instance: while it is true, a second request just focuses the
			// open window instead of building another.
			if (!ustats)
			{
				statsform = new StatsForm();
				// The close callback is set before the window is shown so that closing it resets
				// ustats through statsform_closed; without it the flag would stay true and later
				// calls would only try to focus the closed form.
				statsform.FormClose = new Cards.FormCloseDelegate(statsform_closed);
				// Statistics are loaded from the six card lists and the deck before the window is
				// shown.
				statsform.UpdateStats(ref characters, ref events, ref gears, ref obstacles, ref adversarys,
					ref missions, ref deck);
				statsform.Show();
				// TopMost keeps the statistics window above the main form while both are open.
				statsform.TopMost = true;

				ustats = true;
			}
			else
			{
				statsform.Focus();
			}
		}
		
		/************************************* */
		/* Called when the edit/add window is closed */
		/************************************* */
		public void addform_closed()
		{
			// Resets both acard and ecard, so one close callback clears either state.
			acard = false;
			ecard = false;
		}

		/******************************************/
		/* Called when the statistics window is closed	*/
		/******************************************/
		public void statsform_closed()
		{
			// Invoked through the FormClose delegate set in show_stats; clearing ustats lets the
			// next show_stats call create a new window.
			ustats = false;
		}
		
		//
		// HELPER FUNCTIONS FOR ADVANCED SORT
		//
		
		private bool adv_cont_character (string sel, string selcond, string condtext, int i)
		{
			// chk starts false, so an unknown sel, an unknown operator or a missing field value
			// all exclude the card.
			bool chk = false;
			
			// sel names the field, selcond the operator and condtext the value; i indexes
			// characters and must be in range. Stat values and condtext go through
			// Convert.ToInt32, so a non-numeric condtext throws FormatException and a null
			// condtext counts as 0. Example: sel "Combat", selcond "<=", condtext "3" on a card
			// whose combat is 2 gives 2 <= 3, true; "!=" also gives true, "=" gives false.
			switch (sel)
			{
			case ("All"):
				chk = true;
				break;
			case ("Culture"):
				if (characters.ElementAt(i).culture == null)
					break;
				
				switch (selcond)
				{
					case ("="):
						chk = Convert.ToInt32(characters.ElementAt(i).culture) == Convert.ToInt32(condtext);
						break;
					
					case ("<="):
						chk = Convert.ToInt32(characters.ElementAt(i).culture) <= Convert.ToInt32(condtext);
						break;
					
					case (">="):
						chk = Convert.ToInt32(characters.ElementAt(i).culture) >= Convert.ToInt32(condtext);
						break;
					
					case ("!="):
						chk = !(Convert.ToInt32(characters.ElementAt(i).culture) == Convert.ToInt32(condtext));
						break;
					
					default:
						break;
				}
				break;
			case ("Science"):
				if (characters.ElementAt(i).science == null)
					break;
				
				switch (selcond)
				{
					case ("="):
						chk = Convert.ToInt32(characters.ElementAt(i).science) == Convert.ToInt32(condtext);
						break;
					
					case ("<="):
						chk = Convert.ToInt32(characters.ElementAt(i).science) <= Convert.ToInt32(condtext);
						break;
					
					case (">="):
						chk = Convert.ToInt32(characters.ElementAt(i).science) >= Convert.ToInt32(condtext);
						break;
					
					case ("!="):
						chk = !(Convert.ToInt32(characters.ElementAt(i).science) == Convert.ToInt32(condtext));
						break;
					
					default:
						break;
				}
				break;
			case ("Combat"):
				if (characters.ElementAt(i).combat == null)
					break;
				
				switch (selcond)
				{
					case ("="):
						chk = Convert.ToInt32(characters.ElementAt(i).combat) == Convert.ToInt32(condtext);
						break;
					
					case ("<="):
						chk = Convert.ToInt32(characters.ElementAt(i).combat) <= Convert.ToInt32(condtext);
						break;
					
					case (">="):
						chk = Convert.ToInt32(characters.ElementAt(i).combat) >= Convert.ToInt32(condtext);
						break;
					
					case ("!="):
						chk = !(Convert.ToInt32(characters.ElementAt(i).combat) == Convert.ToInt32(condtext));
						break;
					
					default:
						break;
				}
				break;
			case ("Ingenuity"):
				if (characters.ElementAt(i).ingenuity == null)
					break;
				
				switch (selcond)
				{
					case ("="):
						chk = Convert.ToInt32(characters.ElementAt(i).ingenuity) == Convert.ToInt32(condtext);
						break;
					
					case ("<="):
						chk = Convert.ToInt32(characters.ElementAt(i).ingenuity) <= Convert.ToInt32(condtext);
						break;
					
					case (">="):
						chk = Convert.ToInt32(characters.ElementAt(i).ingenuity) >= Convert.ToInt32(condtext);
						break;
					
					case ("!="):
						chk = !(Convert.ToInt32(characters.ElementAt(i).ingenuity) == Convert.ToInt32(condtext));
						break;
					
					default:
						break;
				}
				break;
			// Text matching uses string.Contains, which is ordinal and case-sensitive. selcond
			// "contains" keeps cards whose text includes condtext, and any other selcond keeps the
			// rest. A card with no text fails both tests, and an empty condtext matches every card
			// that has text under "contains".
			case ("Game-Text"):
				if (characters.ElementAt(i).gt == null)
					break;
				
				if (selcond == "contains")
				{
					chk = characters.ElementAt(i).gt.Contains(condtext);
				}
				else
				{
					chk = !(characters.ElementAt(i).gt.Contains(condtext));
				}
				break;
			default:
				break;
			}
			return chk;
		}

		/// <summary>
		/// Gears can only be filtered by "All" or "Game-Text"; choosing a stat such as "Combat"
		/// returns false, so no gear passes. Text matching follows the same rules as
		/// adv_cont_character.
		/// </summary>
		private bool adv_cont_gear (string sel, string selcond, string condtext, int i)
		{
			bool chk = false;
			
			switch (sel)
			{
			case ("All"):
				chk = true;
				break;
			case ("Game-Text"):
				if (gears.ElementAt(i).gt == null)
					break;
				
				if (selcond == "contains")
				{
					chk = gears.ElementAt(i).gt.Contains(condtext);
				}
				else
				{
					chk = !(gears.ElementAt(i).gt.Contains(condtext));
				}
				break;
			default:
				break;
			}
			return chk;
		}
		
		/// <summary>
		/// Events take the same two options as gears, checked against the events list at index i.
		/// </summary>
		private bool adv_cont_event (string sel, string selcond, string condtext, int i)
		{
			bool chk = false;
			
			switch (sel)
			{
			case ("All"):
				chk = true;
				break;
			case ("Game-Text"):
				if (events.ElementAt(i).gt == null)
					break;
				
				if (selcond == "contains")
				{
					chk = events.ElementAt(i).gt.Contains(condtext);
				}
				else
				{
					chk = !events.ElementAt(i).gt.Contains(condtext);
				}
				break;
			default:
				break;
			}
			return chk;
		}
		
		/// <summary>
		/// Uses the same fields, operators, number conversion and null handling as
		/// adv_cont_character, applied to the obstacles list at index i.
		/// </summary>
		private bool adv_cont_obstacle (string sel, string selcond, string condtext, int i)
		{
			bool chk = false;
			
			switch (sel)
			{
			case ("All"):
				chk = true;
				break;
			case ("Culture"):
				if (obstacles.ElementAt(i).culture == null)
					break;
				
				switch (selcond)
				{
					case ("="):
						chk = Convert.ToInt32(obstacles.ElementAt(i).culture) == Convert.ToInt32(condtext);
						break;
					
					case ("<="):
						chk = Convert.ToInt32(obstacles.ElementAt(i).culture) <= Convert.ToInt32(condtext);
						break;
					
					case (">="):
						chk = Convert.ToInt32(obstacles.ElementAt(i).culture) >= Convert.ToInt32(condtext);
						break;
					
					case ("!="):
						chk = !(Convert.ToInt32(obstacles.ElementAt(i).culture) == Convert.ToInt32(condtext));
						break;
					
					default:
						break;
				}
				break;
			case ("Science"):
				if (obstacles.ElementAt(i).science == null)
					break;
				
				switch (selcond)
				{
					case ("="):
						chk = Convert.ToInt32(obstacles.ElementAt(i).science) == Convert.ToInt32(condtext);
						break;
					
					case ("<="):
						chk = Convert.ToInt32(obstacles.ElementAt(i).science) <= Convert.ToInt32(condtext);
						break;
					
					case (">="):
						chk = Convert.ToInt32(obstacles.ElementAt(i).science) >= Convert.ToInt32(condtext);
						break;
					
					case ("!="):
						chk = !(Convert.ToInt32(obstacles.ElementAt(i).science) == Convert.ToInt32(condtext));
						break;
					
					default:
						break;
				}
				break;
			case ("Combat"):
				if (obstacles.ElementAt(i).combat == null)
					break;
				
				switch (selcond)
				{
					case ("="):
						chk = Convert.ToInt32(obstacles.ElementAt(i).combat) == Convert.ToInt32(condtext);
						break;
					
					case ("<="):
						chk = Convert.ToInt32(obstacles.ElementAt(i).combat) <= Convert.ToInt32(condtext);
						break;
					
					case (">="):
						chk = Convert.ToInt32(obstacles.ElementAt(i).combat) >= Convert.ToInt32(condtext);
						break;
					
					case ("!="):
						chk = !(Convert.ToInt32(obstacles.ElementAt(i).combat) == Convert.ToInt32(condtext));
						break;
					
					default:
						break;
				}
				break;
			case ("Ingenuity"):
				if (obstacles.ElementAt(i).ingenuity == null)
					break;
				
				switch (selcond)
				{
					case ("="):
						chk = Convert.ToInt32(obstacles.ElementAt(i).ingenuity) == Convert.ToInt32(condtext);
						break;
					
					case ("<="):
						chk = Convert.ToInt32(obstacles.ElementAt(i).ingenuity) <= Convert.ToInt32(condtext);
						break;
					
					case (">="):
						chk = Convert.ToInt32(obstacles.ElementAt(i).ingenuity) >= Convert.ToInt32(condtext);
						break;
					
					case ("!="):
						chk = !(Convert.ToInt32(obstacles.ElementAt(i).ingenuity) == Convert.ToInt32(condtext));
						break;
					
					default:
						break;
				}
				break;
			case ("Game-Text"):
				if (obstacles.ElementAt(i).gt == null)
					break;
				
				if (selcond == "contains")
				{
					chk = obstacles.ElementAt(i).gt.Contains(condtext);
				}
				else
				{
					chk = !(obstacles.ElementAt(i).gt.Contains(condtext));
				}
				break;
			default:
				break;
			}
			return chk;
		}
		
		/// <summary>
		/// Works like adv_cont_obstacle but reads the adversarys list, so the same stat and text
		/// rules decide which adversaries pass.
		/// </summary>
		private bool adv_cont_adversary (string sel, string selcond, string condtext, int i)
		{
			bool chk = false;
			
			switch (sel)
			{
			case ("All"):
				chk = true;
				break;
			case ("Culture"):
				if (adversarys.ElementAt(i).culture == null)
					break;
				
				switch (selcond)
				{
					case ("="):
						chk = Convert.ToInt32(adversarys.ElementAt(i).culture) == Convert.ToInt32(condtext);
						break;
					
					case ("<="):
						chk = Convert.ToInt32(adversarys.ElementAt(i).culture) <= Convert.ToInt32(condtext);
						break;
					
					case (">="):
						chk = Convert.ToInt32(adversarys.ElementAt(i).culture) >= Convert.ToInt32(condtext);
						break;
					
					case ("!="):
						chk = !(Convert.ToInt32(adversarys.ElementAt(i).culture) == Convert.ToInt32(condtext));
						break;
					
					default:
						break;
				}
				break;
			case ("Science"):
				if (adversarys.ElementAt(i).science == null)
					break;
				
				switch (selcond)
				{
					case ("="):
						chk = Convert.ToInt32(adversarys.ElementAt(i).science) == Convert.ToInt32(condtext);
						break;
					
					case ("<="):
						chk = Convert.ToInt32(adversarys.ElementAt(i).science) <= Convert.ToInt32(condtext);
						break;
					
					case (">="):
						chk = Convert.ToInt32(adversarys.ElementAt(i).science) >= Convert.ToInt32(condtext);
						break;
					
					case ("!="):
						chk = !(Convert.ToInt32(adversarys.ElementAt(i).science) == Convert.ToInt32(condtext));
						break;
					
					default:
						break;
				}
				break;
			case ("Combat"):
				if (adversarys.ElementAt(i).combat == null)
					break;
				
				switch (selcond)
				{
					case ("="):
						chk = Convert.ToInt32(adversarys.ElementAt(i).combat) == Convert.ToInt32(condtext);
						break;
					
					case ("<="):
						chk = Convert.ToInt32(adversarys.ElementAt(i).combat) <= Convert.ToInt32(condtext);
						break;
					
					case (">="):
						chk = Convert.ToInt32(adversarys.ElementAt(i).combat) >= Convert.ToInt32(condtext);
						break;
					
					case ("!="):
						chk = !(Convert.ToInt32(adversarys.ElementAt(i).combat) == Convert.ToInt32(condtext));
						break;
					
					default:
						break;
				}
				break;
			case ("Ingenuity"):
				if (adversarys.ElementAt(i).ingenuity == null)
					break;
				
				switch (selcond)
				{
					case ("="):
						chk = Convert.ToInt32(adversarys.ElementAt(i).ingenuity) == Convert.ToInt32(condtext);
						break;
					
					case ("<="):
						chk = Convert.ToInt32(adversarys.ElementAt(i).ingenuity) <= Convert.ToInt32(condtext);
						break;
					
					case (">="):
						chk = Convert.ToInt32(adversarys.ElementAt(i).ingenuity) >= Convert.ToInt32(condtext);
						break;
					
					case ("!="):
						chk = !(Convert.ToInt32(adversarys.ElementAt(i).ingenuity) == Convert.ToInt32(condtext));
						break;
					
					default:
						break;
				}
				break;
			case ("Game-Text"):
				if (adversarys.ElementAt(i).gt == null)
					break;
				
				if (selcond == "contains")
				{
					chk = adversarys.ElementAt(i).gt.Contains(condtext);
				}
				else
				{
					chk = !(adversarys.ElementAt(i).gt.Contains(condtext));
				}
				break;
			default:
				break;
			}
			return chk;
		}
		
		/// <summary>
		/// Missions support only "All" and "Game-Text", so any stat filter excludes every mission;
		/// the text test reads the missions list at index i.
		/// </summary>
		private bool adv_cont_mission (string sel, string selcond, string condtext, int i)
		{
			bool chk = false;
			
			switch (sel)
			{
			case ("All"):
				chk = true;
				break;
			case ("Game-Text"):
				if (missions.ElementAt(i).gt == null)
					break;
				
				if (selcond == "contains")
				{
					chk = missions.ElementAt(i).gt.Contains(condtext);
				}
				else
				{
					chk = !missions.ElementAt(i).gt.Contains(condtext);
				}
				break;
			default:
				break;
			}
			return chk;
		}
	}
}

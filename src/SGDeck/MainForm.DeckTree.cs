/*
 * Rebuilds the deck tree view from scratch each time it runs, using the deck-type text to decide
 * which category nodes to create. For each category, the matching card catalog is scanned against
 * the deck's entries. Every id match becomes a child node that copies the card's fields plus the
 * deck entry's count. The form-level dnode_*_num counters are reset first and then track how many
 * children each category holds, which lets each new child be addressed right after it is added.
 * After the model is built, the card-count label and the tree's expansion are refreshed, and so is
 * the stats form when ustats is set.
 */
using System.Linq;
using ZedGraph;
using System.Windows.Forms;
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;

namespace SGDeck
{
	public partial class MainForm : Form {
		
		/// <summary>
		/// Reads fdtype.Text, the deck list and the six card catalogs held by the form, and writes
		/// tmodeld, the dnode counters and the status label. Each block below runs only for the
		/// deck types named in its condition. A Hero deck passes through the character, Event and
		/// Gear blocks in that order. A type that matches no block leaves the tree empty but still
		/// updates the count label.
		/// </summary>
		void load_deck_tree(){
			// index is the position of the most recently added top-level category node, so each
			// block can address its own category. For a Hero deck it goes 0 then 1 (the two character
			// nodes), then 2 (Event) and 3 (Gear). For a Villain deck it goes 0 (Obstacle) then 1
			// (Adversary).
			int index = -1;
			// These counters double as the position of the next child in their category, so they
			// must be zeroed before a new model is filled. A stale value would make Nodes[counter]
			// point past the end of the fresh child list.
			dnode_team_num = 0;
			dnode_supp_num = 0;
			dnode_gear_num = 0;
			dnode_event_num = 0;
			dnode_obst_num = 0;
			dnode_adv_num = 0;
			dnode_miss_cult_num = 0;
			dnode_miss_sci_num = 0;
			dnode_miss_comb_num = 0;
			dnode_miss_ing_num = 0;
			// Replacing the model rather than clearing it drops every node from the previous load
			// in one step. The new model is then filled between BeginUpdate and EndUpdate, so the
			// tree's updating is held until all nodes exist.
			tmodeld = new TreeModel();
			decktree.Model = tmodeld;
			decktree.BeginUpdate();
			
			if(fdtype.Text == "Hero" || 
			   fdtype.Text == "Character" || 
			   fdtype.Text == "Team" || 
			   fdtype.Text == "Support")
			{
				// Moves index from -1 to 0, the first character category. Team and Support decks
				// stop here, so their single node sits at index 0.
				index++;
				if(fdtype.Text == "Hero"){
					// For Hero the two character nodes sit at 0 (Team) and 1 (Support). The extra
					// increment leaves index at 1, which the Support branch below uses.
					tmodeld.Root.Nodes.Add(new Node("Character - Team"));
					tmodeld.Root.Nodes.Add(new Node("Character - Support"));
					index++;
				}else if(fdtype.Text == "Character"){
					tmodeld.Root.Nodes.Add(new Node("Team"));
					tmodeld.Root.Nodes.Add(new Node("Support"));
					index++;
				}
				// Team and Support decks create just one node, so for them that single node is at
				// 0 whichever trait it holds.
				if(fdtype.Text == "Team"){
					tmodeld.Root.Nodes.Add(new Node("Team"));
				}
				if(fdtype.Text == "Support"){
					tmodeld.Root.Nodes.Add(new Node("Support"));
				}
				
				// The catalog is the outer loop, so children appear in catalog order, not deck
				// order. A catalog card whose id appears in two deck entries becomes two children.
				// Every catalog card is compared with every deck entry; for example, 200
				// characters and 40 entries give 8000 id checks.
				for(int i=0; i<characters.Count; i++){
					for(int j=0; j<deck.Count; j++){
						if(characters.ElementAt(i).id == deck.ElementAt(j).id){
							// Characters whose trait is neither Team nor Support match neither
							// branch and get no node.
							if(characters.ElementAt(i).trait == "Team"){
								// This check keeps Team characters out of a Support deck, whose
								// only node at 0 is Support.
								if(fdtype.Text == "Team" || 
								   fdtype.Text == "Character" || 
								   fdtype.Text == "Hero")
								{
									// For each of the three deck types allowed here the Team node
									// is at root position 0, hence the literal 0 rather than
									// index.
									tmodeld.Root.Nodes[0].Nodes.Add(new Node(characters.ElementAt(i).title));
									
									// dnode_team_num equals the number of Team children added so
									// far, so it is the position of the child just added. For
									// example, with two Team cards already placed it is 2, the
									// third child. The node's Trait takes the card's assoc value,
									// while trait only chose the category.
									tmodeld.Root.Nodes[0].Nodes[dnode_team_num].Subtitle = characters.ElementAt(i).subtitle;
									tmodeld.Root.Nodes[0].Nodes[dnode_team_num].Trait = characters.ElementAt(i).assoc;
									tmodeld.Root.Nodes[0].Nodes[dnode_team_num].Cost = characters.ElementAt(i).cost;
									tmodeld.Root.Nodes[0].Nodes[dnode_team_num].Culture = characters.ElementAt(i).culture;
									tmodeld.Root.Nodes[0].Nodes[dnode_team_num].Science = characters.ElementAt(i).science;
									tmodeld.Root.Nodes[0].Nodes[dnode_team_num].Combat = characters.ElementAt(i).combat;
									tmodeld.Root.Nodes[0].Nodes[dnode_team_num].Ingenuity = characters.ElementAt(i).ingenuity;
									tmodeld.Root.Nodes[0].Nodes[dnode_team_num].GameText = characters.ElementAt(i).gt;
									tmodeld.Root.Nodes[0].Nodes[dnode_team_num].ID = characters.ElementAt(i).id;
									// Quantity comes from the matching deck entry, not the
									// catalog, and is stored as text, so an entry with num 3 shows
									// as "3".
									tmodeld.Root.Nodes[0].Nodes[dnode_team_num].Quantity = deck.ElementAt(j).num.ToString();
									dnode_team_num++;
								}
							}else if(characters.ElementAt(i).trait == "Support"){
								// Mirrors the Team check: a Team deck has no Support node, so
								// Support characters are skipped there.
								if(fdtype.Text == "Support" || 
								   fdtype.Text == "Character" || 
								   fdtype.Text == "Hero")
								{
									// index is 0 for a Support deck and 1 for Hero or Character,
									// which is always the Support node.
									tmodeld.Root.Nodes[index].Nodes.Add(new Node(characters.ElementAt(i).title));
									
									tmodeld.Root.Nodes[index].Nodes[dnode_supp_num].Subtitle = characters.ElementAt(i).subtitle;
									tmodeld.Root.Nodes[index].Nodes[dnode_supp_num].Trait = characters.ElementAt(i).assoc;
									tmodeld.Root.Nodes[index].Nodes[dnode_supp_num].Cost = characters.ElementAt(i).cost;
									tmodeld.Root.Nodes[index].Nodes[dnode_supp_num].Culture = characters.ElementAt(i).culture;
									tmodeld.Root.Nodes[index].Nodes[dnode_supp_num].Science = characters.ElementAt(i).science;
									tmodeld.Root.Nodes[index].Nodes[dnode_supp_num].Combat = characters.ElementAt(i).combat;
									tmodeld.Root.Nodes[index].Nodes[dnode_supp_num].Ingenuity = characters.ElementAt(i).ingenuity;
									tmodeld.Root.Nodes[index].Nodes[dnode_supp_num].GameText = characters.ElementAt(i).gt;
									tmodeld.Root.Nodes[index].Nodes[dnode_supp_num].ID = characters.ElementAt(i).id;
									tmodeld.Root.Nodes[index].Nodes[dnode_supp_num].Quantity = deck.ElementAt(j).num.ToString();
									dnode_supp_num++;
								}
							}
						}
					}
				}
			}
			
			if(fdtype.Text == "Hero" || 
			   fdtype.Text == "Event"){
				// For an Event-only deck nothing above ran, so the increment takes index from -1
				// to 0.
				tmodeld.Root.Nodes.Add(new Node("Event"));
				index++;
				for(int i=0; i<events.Count; i++){
					for(int j=0; j<deck.Count; j++){
						if(events.ElementAt(i).id == deck.ElementAt(j).id){
							// Event children get only trait, cost, game text, id and quantity; no
							// subtitle or skill values are set for them.
							tmodeld.Root.Nodes[index].Nodes.Add(new Node(events.ElementAt(i).title));
							
							tmodeld.Root.Nodes[index].Nodes[dnode_event_num].Trait = events.ElementAt(i).assoc;
							tmodeld.Root.Nodes[index].Nodes[dnode_event_num].Cost = events.ElementAt(i).cost;
							tmodeld.Root.Nodes[index].Nodes[dnode_event_num].GameText = events.ElementAt(i).gt;
							tmodeld.Root.Nodes[index].Nodes[dnode_event_num].ID = events.ElementAt(i).id;
							tmodeld.Root.Nodes[index].Nodes[dnode_event_num].Quantity = deck.ElementAt(j).num.ToString();
							dnode_event_num++;
						}
					}
				}
			}
			if(fdtype.Text == "Hero" || 
			   fdtype.Text == "Gear"){
				// A Gear-only deck likewise lands at index 0. In a Hero deck Gear is the last
				// node, at 3.
				tmodeld.Root.Nodes.Add(new Node("Gear"));
				index++;
				for(int i=0; i<gears.Count; i++){
					for(int j=0; j<deck.Count; j++){
						if(gears.ElementAt(i).id == deck.ElementAt(j).id){
							tmodeld.Root.Nodes[index].Nodes.Add(new Node(gears.ElementAt(i).title));
							
							tmodeld.Root.Nodes[index].Nodes[dnode_gear_num].Trait = gears.ElementAt(i).assoc;
							tmodeld.Root.Nodes[index].Nodes[dnode_gear_num].Cost = gears.ElementAt(i).cost;
							tmodeld.Root.Nodes[index].Nodes[dnode_gear_num].GameText = gears.ElementAt(i).gt;
							tmodeld.Root.Nodes[index].Nodes[dnode_gear_num].ID = gears.ElementAt(i).id;
							tmodeld.Root.Nodes[index].Nodes[dnode_gear_num].Quantity = deck.ElementAt(j).num.ToString();
							dnode_gear_num++;
						}
					}
				}
			}
			if(fdtype.Text == "Villain" ||
			   fdtype.Text == "Obstacle"){
				tmodeld.Root.Nodes.Add(new Node("Obstacle"));
				// Villain and Obstacle decks start from index = -1, so Obstacle becomes index 0.
				index++;
				for(int i=0; i<obstacles.Count; i++){
					for(int j=0; j<deck.Count; j++){
						if(obstacles.ElementAt(i).id == deck.ElementAt(j).id){
							tmodeld.Root.Nodes[index].Nodes.Add(new Node(obstacles.ElementAt(i).title));
							
							// Obstacles get the four skill values but no Subtitle.
							tmodeld.Root.Nodes[index].Nodes[dnode_obst_num].Trait = obstacles.ElementAt(i).assoc;
							tmodeld.Root.Nodes[index].Nodes[dnode_obst_num].Cost = obstacles.ElementAt(i).cost;
							tmodeld.Root.Nodes[index].Nodes[dnode_obst_num].Culture = obstacles.ElementAt(i).culture;
							tmodeld.Root.Nodes[index].Nodes[dnode_obst_num].Science = obstacles.ElementAt(i).science;
							tmodeld.Root.Nodes[index].Nodes[dnode_obst_num].Combat = obstacles.ElementAt(i).combat;
							tmodeld.Root.Nodes[index].Nodes[dnode_obst_num].Ingenuity = obstacles.ElementAt(i).ingenuity;
							tmodeld.Root.Nodes[index].Nodes[dnode_obst_num].GameText = obstacles.ElementAt(i).gt;
							tmodeld.Root.Nodes[index].Nodes[dnode_obst_num].ID = obstacles.ElementAt(i).id;
							tmodeld.Root.Nodes[index].Nodes[dnode_obst_num].Quantity = deck.ElementAt(j).num.ToString();
							dnode_obst_num++;
						}
					}
				}
			}
			if(fdtype.Text == "Villain" || 
			   fdtype.Text == "Adversary"){
				// In a Villain deck the Obstacle block has already run, so Adversary is at 1; an
				// Adversary-only deck puts it at 0.
				tmodeld.Root.Nodes.Add(new Node("Adversary"));
				index++;
				for(int i=0; i<adversarys.Count; i++){
					for(int j=0; j<deck.Count; j++){
						if(adversarys.ElementAt(i).id == deck.ElementAt(j).id){
							tmodeld.Root.Nodes[index].Nodes.Add(new Node(adversarys.ElementAt(i).title));
							
							tmodeld.Root.Nodes[index].Nodes[dnode_adv_num].Subtitle = adversarys.ElementAt(i).subtitle;
							tmodeld.Root.Nodes[index].Nodes[dnode_adv_num].Trait = adversarys.ElementAt(i).assoc;
							tmodeld.Root.Nodes[index].Nodes[dnode_adv_num].Cost = adversarys.ElementAt(i).cost;
							tmodeld.Root.Nodes[index].Nodes[dnode_adv_num].Culture = adversarys.ElementAt(i).culture;
							tmodeld.Root.Nodes[index].Nodes[dnode_adv_num].Science = adversarys.ElementAt(i).science;
							tmodeld.Root.Nodes[index].Nodes[dnode_adv_num].Combat = adversarys.ElementAt(i).combat;
							tmodeld.Root.Nodes[index].Nodes[dnode_adv_num].Ingenuity = adversarys.ElementAt(i).ingenuity;
							// Among the card kinds handled here, only adversaries have Revive set.
							tmodeld.Root.Nodes[index].Nodes[dnode_adv_num].Revive = adversarys.ElementAt(i).revive;
							tmodeld.Root.Nodes[index].Nodes[dnode_adv_num].GameText = adversarys.ElementAt(i).gt;
							tmodeld.Root.Nodes[index].Nodes[dnode_adv_num].ID = adversarys.ElementAt(i).id;
							tmodeld.Root.Nodes[index].Nodes[dnode_adv_num].Quantity = deck.ElementAt(j).num.ToString();
							dnode_adv_num++;
						}
					}
				}
			}
			if(fdtype.Text == "Mission"){
				tmodeld.Root.Nodes.Add(new Node("Culture"));
				tmodeld.Root.Nodes.Add(new Node("Science"));
				tmodeld.Root.Nodes.Add(new Node("Combat"));
				tmodeld.Root.Nodes.Add(new Node("Ingenuity"));
				// index is fixed at 3 so the four mission nodes are addressed as index-3 through
				// index: Culture 0, Science 1, Combat 2, Ingenuity 3. Adding or reordering nodes
				// here means changing these offsets.
				index = 3;
				for(int i=0; i<missions.Count; i++){
					for(int j=0; j<deck.Count; j++){
						if(missions.ElementAt(i).id == deck.ElementAt(j).id){
							// Each mission goes to the node named by its type. The switch has no
							// default, so a mission whose type is none of the four names gets no
							// node and advances no counter.
							switch(missions.ElementAt(i).type){
								case "Culture":
									tmodeld.Root.Nodes[index - 3].Nodes.Add(new Node(missions.ElementAt(i).title));
									
									tmodeld.Root.Nodes[index - 3].Nodes[dnode_miss_cult_num].Subtitle = missions.ElementAt(i).subtitle;
									// Missions fill Glyph, Difficulty and Experience in place of
									// the cost and skill values set for other cards.
									tmodeld.Root.Nodes[index - 3].Nodes[dnode_miss_cult_num].Glyph = missions.ElementAt(i).glyph;
									tmodeld.Root.Nodes[index - 3].Nodes[dnode_miss_cult_num].Difficulty = missions.ElementAt(i).difficulty;
									tmodeld.Root.Nodes[index - 3].Nodes[dnode_miss_cult_num].Experience = missions.ElementAt(i).experience;
									tmodeld.Root.Nodes[index - 3].Nodes[dnode_miss_cult_num].GameText = missions.ElementAt(i).gt;
									tmodeld.Root.Nodes[index - 3].Nodes[dnode_miss_cult_num].ID = missions.ElementAt(i).id;
									tmodeld.Root.Nodes[index - 3].Nodes[dnode_miss_cult_num].Quantity = deck.ElementAt(j).num.ToString();
									dnode_miss_cult_num++;
								break;
								case "Science":
									tmodeld.Root.Nodes[index - 2].Nodes.Add(new Node(missions.ElementAt(i).title));
									
									tmodeld.Root.Nodes[index - 2].Nodes[dnode_miss_sci_num].Subtitle = missions.ElementAt(i).subtitle;
									tmodeld.Root.Nodes[index - 2].Nodes[dnode_miss_sci_num].Glyph = missions.ElementAt(i).glyph;
									tmodeld.Root.Nodes[index - 2].Nodes[dnode_miss_sci_num].Difficulty = missions.ElementAt(i).difficulty;
									tmodeld.Root.Nodes[index - 2].Nodes[dnode_miss_sci_num].Experience = missions.ElementAt(i).experience;
									tmodeld.Root.Nodes[index - 2].Nodes[dnode_miss_sci_num].GameText = missions.ElementAt(i).gt;
									tmodeld.Root.Nodes[index - 2].Nodes[dnode_miss_sci_num].ID = missions.ElementAt(i).id;
									tmodeld.Root.Nodes[index - 2].Nodes[dnode_miss_sci_num].Quantity = deck.ElementAt(j).num.ToString();
									dnode_miss_sci_num++;
								break;
								case "Combat":
									tmodeld.Root.Nodes[index - 1].Nodes.Add(new Node(missions.ElementAt(i).title));
									
									tmodeld.Root.Nodes[index - 1].Nodes[dnode_miss_comb_num].Subtitle = missions.ElementAt(i).subtitle;
									tmodeld.Root.Nodes[index - 1].Nodes[dnode_miss_comb_num].Glyph = missions.ElementAt(i).glyph;
									tmodeld.Root.Nodes[index - 1].Nodes[dnode_miss_comb_num].Difficulty = missions.ElementAt(i).difficulty;
									tmodeld.Root.Nodes[index - 1].Nodes[dnode_miss_comb_num].Experience = missions.ElementAt(i).experience;
									tmodeld.Root.Nodes[index - 1].Nodes[dnode_miss_comb_num].GameText = missions.ElementAt(i).gt;
									tmodeld.Root.Nodes[index - 1].Nodes[dnode_miss_comb_num].ID = missions.ElementAt(i).id;
									tmodeld.Root.Nodes[index - 1].Nodes[dnode_miss_comb_num].Quantity = deck.ElementAt(j).num.ToString();
									dnode_miss_comb_num++;
								break;
								case "Ingenuity":
									tmodeld.Root.Nodes[index].Nodes.Add(new Node(missions.ElementAt(i).title));
									
									tmodeld.Root.Nodes[index].Nodes[dnode_miss_ing_num].Subtitle = missions.ElementAt(i).subtitle;
									tmodeld.Root.Nodes[index].Nodes[dnode_miss_ing_num].Glyph = missions.ElementAt(i).glyph;
									tmodeld.Root.Nodes[index].Nodes[dnode_miss_ing_num].Difficulty = missions.ElementAt(i).difficulty;
									tmodeld.Root.Nodes[index].Nodes[dnode_miss_ing_num].Experience = missions.ElementAt(i).experience;
									tmodeld.Root.Nodes[index].Nodes[dnode_miss_ing_num].GameText = missions.ElementAt(i).gt;
									tmodeld.Root.Nodes[index].Nodes[dnode_miss_ing_num].ID = missions.ElementAt(i).id;
									tmodeld.Root.Nodes[index].Nodes[dnode_miss_ing_num].Quantity = deck.ElementAt(j).num.ToString();
									dnode_miss_ing_num++;
								break;
							}
						}
					}
				}
			}
			// The count label is refreshed on every load, including for a deck type that produced
			// no nodes.
			tsdeckcount.Text = "Cards In Deck: " + deck_count();
			decktree.EndUpdate();
			// ExpandAll runs after EndUpdate, so every category opens to show its cards once the
			// model is complete.
			decktree.ExpandAll();
			
			// The stats form is refreshed only when ustats is set. It receives the catalogs and
			// the deck by reference, not the tree.
			if(ustats){
				statsform.UpdateStats(ref characters, ref events, ref gears, ref obstacles, ref adversarys, ref missions, ref deck);}
			
		}
	}
}

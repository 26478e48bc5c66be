/*
 * Builds the filtered card tree: load_card_tree replaces cardtree's model with a new TreeModel,
 * adds the root category nodes that the text in ftype asks for, and files each card that passes
 * every filter as a child of its category. Each card list goes through one chain of tests in a
 * fixed order: trait (glyph for missions), rarity (skipped for missions), cost or difficulty, set
 * number, owned quantity, a revive or experience test for adversaries and missions, then up to
 * four advanced rows joined by AND or OR. A local index and per-category counter fields locate
 * where each new node goes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cards;
using Aga.Controls.Tree;

namespace SGDeck
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Takes no arguments; every setting comes from form controls and fields: ftype, ftrait,
        /// frarity with frcon and rarity, fcostcondition with fcost, fsetn with fsetcon, fquantcond
        /// with fquant, fexpcond with fexp, the four advsel, advcond and advcont rows, and the link
        /// flags. The blocks run in a fixed order (characters, events, gears, obstacles,
        /// adversaries, missions), and that order fixes the order of the root nodes. A type text
        /// that no block names adds no root nodes and leaves cardtree showing an empty model.
        /// </summary>
        private void load_card_tree()
        {
            // Position in collection of the entry for the current card, or -1 from FindIndex when
            // the card id has none; it is assigned afresh for each card that reaches the quantity
            // stage.
            int j;
            // Root position of the category node added most recently. Starting at -1 makes the
            // first Add land at 0. Every block raises it by the number of root nodes it adds.
            // Under Hero the character block leaves it at 1 (Team 0, Support 1), the event block
            // at 2 and the gear block at 3, and each loop then files its cards under Nodes[index].
            int index;
            // Owned copies of the current card, taken from its collection entry or set to 0. It is
            // compared with Convert.ToUInt16 of fquant.Text and written into the node's Quantity
            // column as text.
            ushort quant_cnt;
            // val carries the pass or fail result from each filter stage into the next and is
            // overwritten by most stages. t1 to t4 hold the results of the four advanced rows for
            // the card being tested.
            bool val, t1, t2, t3, t4;

            //Load materials
            index = -1;
            // C# needs val definitely assigned here. In the mission loop the difficulty switch may
            // match no case, and nothing before it in that loop assigns val, so without this start
            // value the later read would not compile.
            val = false;
            t1 = false; t2 = false; t3 = false; t4 = false;
            // These counters are fields, so they keep their values between calls and have to be
            // zeroed before any node is added. Each one is used as the index of the child just
            // appended under its category. That works only while the counter equals the category's
            // current child count, and the new, empty model below makes zero the right starting
            // value for all ten.
            node_team_num = 0;
            node_supp_num = 0;
            node_gear_num = 0;
            node_event_num = 0;
            node_obst_num = 0;
            node_adv_num = 0;
            node_miss_cult_num = 0; node_miss_sci_num = 0;
            node_miss_comb_num = 0; node_miss_ing_num = 0;
            // A new model is created on every call rather than clearing the old one. As a result
            // no node from an earlier filter survives, and the zeroed counters above match the
            // empty roots.
            tmodel = new Aga.Controls.Tree.TreeModel();
            cardtree.Model = tmodel;
            // Paired with EndUpdate at the end of the method; between the two calls cardtree does
            // not repaint after each node is added.
            cardtree.BeginUpdate();

            //Load Character Cards
            if (ftype.Text == "Hero" || ftype.Text == "Character" || ftype.Text == "Team" || ftype.Text == "Support")
            {
                // Hero and Character both add two root nodes, the Team one first and the Support
                // one second; only the labels differ. Team or Support alone add one node each.
                // Whenever a Team node exists it therefore sits at root position 0, which is why
                // Team cards below use Nodes[0]. Support cards use index instead, which is 1 after
                // Hero or Character and 0 after Support alone.
                if (ftype.Text == "Hero")
                {
                    tmodel.Root.Nodes.Add(new Node("Character - Team"));
                    tmodel.Root.Nodes.Add(new Node("Character - Support"));
                    index = index + 2;
                }
                // Character uses the short labels Team and Support for the same two nodes that
                // Hero labels with a Character prefix.
                if (ftype.Text == "Character")
                {
                    tmodel.Root.Nodes.Add(new Node("Team"));
                    tmodel.Root.Nodes.Add(new Node("Support"));
                    index = index + 2;
                }
                // With Team alone index becomes 0, so Nodes[0] and Nodes[index] name the same
                // node.
                if (ftype.Text == "Team")
                {
                    tmodel.Root.Nodes.Add(new Node("Team"));
                    index = index + 1;
                }
                // With Support alone index becomes 0, and the Support node is the only root node.
                if (ftype.Text == "Support")
                {
                    tmodel.Root.Nodes.Add(new Node("Support"));
                    index = index + 1;
                }

                // Visits every character card by position. i is also the card index handed to
                // adv_cont_character for the advanced rows, so the tests and the node fields below
                // read the same card.
                for (int i = 0; i < characters.Count; i++)
                {
                    // A card whose assoc is null has nothing to search, so it can match only the
                    // filter value None. With a non-null assoc, None is looked for like any other
                    // trait text.
                    if (characters.ElementAt(i).assoc != null)
                    {
                        // assoc is a string, so this is a substring test: "Jaffa, Ancient"
                        // matches the trait "Ancient".
                        val = characters.ElementAt(i).assoc.Contains(ftrait.Text);
                    }
                    else
                    {
                        if (ftrait.Text == "None")
                            val = true;
                        else
                            val = false;
                    }
                    // All lets every card through regardless of the trait search; any other filter
                    // value needs the search above to have succeeded.
                    if (ftrait.Text == "All" || val == true)
                    {
                        // Rarity is a substring test of the rarity field against the card id, and
                        // frcon gives the sense: true keeps only cards whose id contains rarity,
                        // false keeps only those whose id lacks it. For example, with frcon false,
                        // a card whose id contains rarity is dropped here. When frarity reads All,
                        // neither rarity nor frcon is consulted.
                        if (frarity.Text == "All" || ((frcon == false && !characters.ElementAt(i).id.Contains(rarity)) ||
                                                      (frcon == true && characters.ElementAt(i).id.Contains(rarity))))
                        {
                            // The = case calls Equals on cost with fcost.Text itself, with no
                            // number conversion. By contrast, <=, >= and != pass both sides
                            // through Convert.ToInt32 and compare integers. For those three
                            // operators fcost.Text has to hold an integer, or Convert.ToInt32
                            // throws FormatException and the exception leaves this method.
                            // Example: cost 3, condition <= and fcost 4 give 3 <= 4, so val is
                            // true.
                            switch (fcostcondition.Text)
                            {
                                case "All":
                                    val = true;
                                    break;
                                case "=":
                                    val = characters.ElementAt(i).cost.Equals(fcost.Text);
                                    break;
                                case "<=":
                                    val = Convert.ToInt32(characters.ElementAt(i).cost) <= Convert.ToInt32(fcost.Text);
                                    break;
                                case ">=":
                                    val = Convert.ToInt32(characters.ElementAt(i).cost) >= Convert.ToInt32(fcost.Text);
                                    break;
                                case "!=":
                                    val = Convert.ToInt32(characters.ElementAt(i).cost) != Convert.ToInt32(fcost.Text);
                                    break;
                            }
                            // Only cards that passed the cost test reach the set test; a card
                            // dropped at any stage is never looked up in collection.
                            if (val == true)
                            {
                                // Set test on the id prefix: the decimal text of fsetn is compared
                                // with the start of the card id. fsetcon true keeps ids that begin
                                // with it, fsetcon false keeps ids that do not, and fsetn 0 turns
                                // the test off. && binds tighter than ||, so the three lines read
                                // as exclude case, or include case, or off. Example: fsetn 4 with
                                // fsetcon true keeps an id starting with 4 and drops the rest.
                                if ((fsetcon == false && !characters.ElementAt(i).id.StartsWith(fsetn.ToString())) ||
                                    fsetcon == true && characters.ElementAt(i).id.StartsWith(fsetn.ToString()) ||
                                    fsetn == 0)
                                {
                                    //Handle Quantity
                                    j = collection.FindIndex(item => item.id == characters.ElementAt(i).id);
                                    // Collection entries are keyed by the card id alone, as
                                    // add_collection writes them. FindIndex returns -1 when there
                                    // is no match.
                                    if (j >= 0)
                                    {
                                        // FindIndex stops at the first entry whose id equals the
                                        // card's. If collection held the same id twice, only the
                                        // first entry's quantity would be read here.
                                        quant_cnt = collection.ElementAt(j).quantity;
                                    }
                                    else
                                    {
                                        // Counting an absent card as 0 lets a quantity filter such
                                        // as = 0 find cards that have never been entered in the
                                        // collection.
                                        quant_cnt = 0;
                                    }
                                    // Same five operators as the cost test, but always numeric:
                                    // fquant.Text goes through Convert.ToUInt16. It must be a
                                    // whole number from 0 to 65535, or the call throws
                                    // FormatException or OverflowException. Example: 2 owned under
                                    // >= with fquant 3 gives 2 >= 3, false, and the card is
                                    // dropped before any advanced row is tried.
                                    switch (fquantcond.Text)
                                    {
                                        case "All":
                                            val = true;
                                            break;
                                        case "=":
                                            val = quant_cnt == Convert.ToUInt16(fquant.Text);
                                            break;
                                        case "<=":
                                            val = quant_cnt <= Convert.ToUInt16(fquant.Text);
                                            break;
                                        case ">=":
                                            val = quant_cnt >= Convert.ToUInt16(fquant.Text);
                                            break;
                                        case "!=":
                                            val = quant_cnt != Convert.ToUInt16(fquant.Text);
                                            break;
                                    }
                                    // Only cards that passed every basic filter reach the advanced
                                    // rows, so adv_cont_character is never called for a card
                                    // already dropped.
                                    if (val == true)
                                    {
                                        //Handle Advanced Options
                                        t1 = adv_cont_character(advsel1.Text, advcond1.Text, advcont1.Text, i);
                                        // All four advanced conditions are always evaluated, even
                                        // when they are not enabled. Which of them count is
                                        // decided below by link1_used to link3_used.
                                        t2 = adv_cont_character(advsel2.Text, advcond2.Text, advcont2.Text, i);
                                        t3 = adv_cont_character(advsel3.Text, advcond3.Text, advcont3.Text, i);
                                        t4 = adv_cont_character(advsel4.Text, advcond4.Text, advcont4.Text, i);
                                        // link1_used, link2_used and link3_used enable conditions
                                        // 2, 3 and 4 in turn. Only an enabled chain counts:
                                        // condition 3 is read only when 2 is on, and 4 only when 3
                                        // is on. link1_and, link2_and and link3_and choose the join
                                        // before conditions 2, 3 and 4: true means AND and false
                                        // means OR. C# gives && priority over ||, so the ANDs are
                                        // grouped first. For example, with link1_and true and
                                        // link2_and false, the result is (t1 AND t2) OR t3.
                                        if (link1_used == true)
                                        {
                                            if (link2_used == true)
                                            {
                                                // All four conditions are enabled. There are eight
                                                // combinations of link1_and, link2_and and link3_and.
                                                if (link3_used == true)
                                                {
                                                    // Example in this branch: link1_and and link2_and
                                                    // true, link3_and false, t1 to t3 false and t4 true.
                                                    // The expression t1 && t2 && t3 || t4 groups as
                                                    // (false) || true, so the card is kept although the
                                                    // first three rows failed.
                                                    if (link1_and == true)
                                                    {
                                                        if (link2_and == true)
                                                        {
                                                            if (link3_and == true)
                                                                val = t1 && t2 && t3 && t4;
                                                            else
                                                                val = t1 && t2 && t3 || t4;
                                                        }
                                                        else
                                                        {
                                                            // With link2_and false, the OR splits the rows into
                                                            // (t1 AND t2) and t3, which link3_and may join to t4.
                                                            if (link3_and == true)
                                                                val = t1 && t2 || t3 && t4;
                                                            else
                                                                val = t1 && t2 || t3 || t4;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // With link1_and false, the leading OR stands apart
                                                        // from the rest, so t1 alone can keep the card.
                                                        // Example: link2_and and link3_and true, t1 false,
                                                        // t2 and t3 true, t4 false gives false || (true &&
                                                        // true && false), which is false.
                                                        if (link2_and == true)
                                                        {
                                                            if (link3_and == true)
                                                                val = t1 || t2 && t3 && t4;
                                                            else
                                                                val = t1 || t2 && t3 || t4;
                                                        }
                                                        else
                                                        {
                                                            // This is t1 OR t2 OR (t3 AND t4).
                                                            if (link3_and == true)
                                                                val = t1 || t2 || t3 && t4;
                                                            else
                                                                val = t1 || t2 || t3 || t4;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (link1_and == true)
                                                    {
                                                        // Three conditions are enabled, so t4 is ignored.
                                                        // There are four combinations of link1_and and link2_and.
                                                        if (link2_and == true)
                                                            val = t1 && t2 && t3;
                                                        else
                                                            val = t1 && t2 || t3;
                                                    }
                                                    else
                                                    {
                                                        // Example: link2_and true gives t1 || t2 && t3. With
                                                        // t1 false, t2 true and t3 false the card is
                                                        // dropped, while t1 true alone would keep it
                                                        // whatever t2 and t3 say.
                                                        if (link2_and == true)
                                                            val = t1 || t2 && t3;
                                                        else
                                                            val = t1 || t2 || t3;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Two conditions are enabled, and link1_and alone decides
                                                // between AND and OR.
                                                if (link1_and == true)
                                                    val = t1 && t2;
                                                else
                                                    val = t1 || t2;
                                            }
                                        }
                                        else
                                        {
                                            // Without link1_used, the card passes exactly when the
                                            // first advanced row holds for it; link2_used and
                                            // link3_used are not read on this path.
                                            val = t1;
                                        }
                                        // val now holds the advanced result. A passing card is
                                        // filed by its own trait field, which is separate from the
                                        // assoc text the trait filter searched.
                                        if (val == true)
                                        {
                                            //Split Character Cards into Character - Team and Character - Support
                                            if (characters.ElementAt(i).trait == "Team")
                                            {
                                                // This check keeps Team cards out when ftype is
                                                // Support, because there the only root node, at
                                                // position 0, is Support and Nodes[0] would file
                                                // them under it. A character whose trait is neither
                                                // Team nor Support passes every filter yet gets no
                                                // node and moves no counter.
                                                if (ftype.Text == "Team" || ftype.Text == "Character" || ftype.Text == "Hero")
                                                {
                                                    // The new child is appended last, so its position
                                                    // equals node_team_num, the count before this add.
                                                    // The lines below fill its columns through that
                                                    // position. Raising the counter afterward keeps it
                                                    // equal to the number of Team children.
                                                    tmodel.Root.Nodes[0].Nodes.Add(new Node(characters.ElementAt(i).title));
                                                    tmodel.Root.Nodes[0].Nodes[node_team_num].Subtitle = characters.ElementAt(i).subtitle;
                                                    tmodel.Root.Nodes[0].Nodes[node_team_num].Trait = characters.ElementAt(i).assoc;
                                                    tmodel.Root.Nodes[0].Nodes[node_team_num].Cost = characters.ElementAt(i).cost;
                                                    tmodel.Root.Nodes[0].Nodes[node_team_num].Culture = characters.ElementAt(i).culture;
                                                    tmodel.Root.Nodes[0].Nodes[node_team_num].Science = characters.ElementAt(i).science;
                                                    tmodel.Root.Nodes[0].Nodes[node_team_num].Combat = characters.ElementAt(i).combat;
                                                    tmodel.Root.Nodes[0].Nodes[node_team_num].Ingenuity = characters.ElementAt(i).ingenuity;
                                                    tmodel.Root.Nodes[0].Nodes[node_team_num].GameText = characters.ElementAt(i).gt;
                                                    tmodel.Root.Nodes[0].Nodes[node_team_num].ID = characters.ElementAt(i).id;
                                                    // Quantity is stored as text; an unowned card shows
                                                    // 0 because quant_cnt defaulted to 0.
                                                    tmodel.Root.Nodes[0].Nodes[node_team_num].Quantity = quant_cnt.ToString();
                                                    node_team_num++;
                                                }
                                            }
                                            else if (characters.ElementAt(i).trait == "Support")
                                            {
                                                // Mirror of the Team check: under ftype Team, index
                                                // is 0, which is the Team node. Support cards must
                                                // be left out there, or they would land among the
                                                // Team cards.
                                                if (ftype.Text == "Support" || ftype.Text == "Character" || ftype.Text == "Hero")
                                                {
                                                    // Support children are addressed through index
                                                    // rather than a fixed 1, because the Support node is
                                                    // at position 1 after Hero or Character and at 0
                                                    // when ftype is Support alone. node_supp_num plays
                                                    // the same role here as node_team_num does for Team.
                                                    tmodel.Root.Nodes[index].Nodes.Add(new Node(characters.ElementAt(i).title));
                                                    tmodel.Root.Nodes[index].Nodes[node_supp_num].Subtitle = characters.ElementAt(i).subtitle;
                                                    tmodel.Root.Nodes[index].Nodes[node_supp_num].Trait = characters.ElementAt(i).assoc;
                                                    tmodel.Root.Nodes[index].Nodes[node_supp_num].Cost = characters.ElementAt(i).cost;
                                                    tmodel.Root.Nodes[index].Nodes[node_supp_num].Culture = characters.ElementAt(i).culture;
                                                    tmodel.Root.Nodes[index].Nodes[node_supp_num].Science = characters.ElementAt(i).science;
                                                    tmodel.Root.Nodes[index].Nodes[node_supp_num].Combat = characters.ElementAt(i).combat;
                                                    tmodel.Root.Nodes[index].Nodes[node_supp_num].Ingenuity = characters.ElementAt(i).ingenuity;
                                                    tmodel.Root.Nodes[index].Nodes[node_supp_num].GameText = characters.ElementAt(i).gt;
                                                    tmodel.Root.Nodes[index].Nodes[node_supp_num].ID = characters.ElementAt(i).id;
                                                    tmodel.Root.Nodes[index].Nodes[node_supp_num].Quantity = quant_cnt.ToString();
                                                    node_supp_num++;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //Load Event Cards
            if (ftype.Text == "Hero" || ftype.Text == "Event")
            {
                // Events get a single root node. Under Hero the character block has already run,
                // so index goes from 1 to 2 and Event is the third root node. Under ftype Event
                // alone it goes from -1 to 0.
                tmodel.Root.Nodes.Add(new Node("Event"));
                index = index + 1;
                // Events pass through the same chain in the same order as characters: assoc
                // substring trait test, rarity, cost, set prefix, quantity, then the four advanced
                // rows through adv_cont_event.
                for (int i = 0; i < events.Count; i++)
                {
                    // As with characters, an event without assoc matches only the trait filter
                    // None.
                    if (events.ElementAt(i).assoc != null)
                    {
                        val = events.ElementAt(i).assoc.Contains(ftrait.Text);
                    }
                    else
                    {
                        if (ftrait.Text == "None")
                            val = true;
                        else
                            val = false;
                    }
                    if (ftrait.Text == "All" || val == true)
                    {
                        // Rarity example: with frcon true, an event whose id does not contain
                        // rarity fails both inner clauses and is skipped unless frarity reads All.
                        if (frarity.Text == "All" || ((frcon == false && !events.ElementAt(i).id.Contains(rarity)) ||
                                                      (frcon == true && events.ElementAt(i).id.Contains(rarity))))
                        {
                            // Event cost follows the character rules: Equals on fcost.Text for =,
                            // integer comparison for the others. Example: cost 0 under != with
                            // fcost 0 gives 0 != 0, which is false, so events costing 0 are
                            // dropped.
                            switch (fcostcondition.Text)
                            {
                                case "All":
                                    val = true;
                                    break;
                                case "=":
                                    val = events.ElementAt(i).cost.Equals(fcost.Text);
                                    break;
                                case "<=":
                                    val = Convert.ToInt32(events.ElementAt(i).cost) <= Convert.ToInt32(fcost.Text);
                                    break;
                                case ">=":
                                    val = Convert.ToInt32(events.ElementAt(i).cost) >= Convert.ToInt32(fcost.Text);
                                    break;
                                case "!=":
                                    val = Convert.ToInt32(events.ElementAt(i).cost) != Convert.ToInt32(fcost.Text);
                                    break;
                            }
                            if (val == true)
                            {
                                // Same prefix test on event ids; fsetn 0 lets every event through
                                // whatever fsetcon holds.
                                if ((fsetcon == false && !events.ElementAt(i).id.StartsWith(fsetn.ToString())) ||
                                    fsetcon == true && events.ElementAt(i).id.StartsWith(fsetn.ToString()) ||
                                    fsetn == 0)
                                {
                                    //Handle Quantity
                                    j = collection.FindIndex(item => item.id == events.ElementAt(i).id);
                                    // j is -1 when the event id has no collection entry, and the
                                    // event then counts as 0 owned.
                                    if (j >= 0)
                                    {
                                        quant_cnt = collection.ElementAt(j).quantity;
                                    }
                                    else
                                    {
                                        quant_cnt = 0;
                                    }
                                    // Example: an event owned once passes under = with fquant 1
                                    // and is dropped under != with fquant 1.
                                    switch (fquantcond.Text)
                                    {
                                        case "All":
                                            val = true;
                                            break;
                                        case "=":
                                            val = quant_cnt == Convert.ToUInt16(fquant.Text);
                                            break;
                                        case "<=":
                                            val = quant_cnt <= Convert.ToUInt16(fquant.Text);
                                            break;
                                        case ">=":
                                            val = quant_cnt >= Convert.ToUInt16(fquant.Text);
                                            break;
                                        case "!=":
                                            val = quant_cnt != Convert.ToUInt16(fquant.Text);
                                            break;
                                    }
                                    if (val == true)
                                    {
                                        //Handle Advanced Options
                                        t1 = adv_cont_event(advsel1.Text, advcond1.Text, advcont1.Text, i);
                                        // adv_cont_event takes the same arguments as
                                        // adv_cont_character, in the same order: selector text,
                                        // condition text, content text and the card index, here
                                        // the position in events.
                                        t2 = adv_cont_event(advsel2.Text, advcond2.Text, advcont2.Text, i);
                                        t3 = adv_cont_event(advsel3.Text, advcond3.Text, advcont3.Text, i);
                                        t4 = adv_cont_event(advsel4.Text, advcond4.Text, advcont4.Text, i);
                                        // The link flags combine t1 to t4 exactly as for
                                        // characters. Example of the three-row case: link1_used
                                        // and link2_used true, link3_used false, link1_and and
                                        // link2_and false give t1 || t2 || t3. Any one row holding
                                        // keeps the event, and t4 is not read.
                                        if (link1_used == true)
                                        {
                                            if (link2_used == true)
                                            {
                                                if (link3_used == true)
                                                {
                                                    if (link1_and == true)
                                                    {
                                                        if (link2_and == true)
                                                        {
                                                            if (link3_and == true)
                                                                val = t1 && t2 && t3 && t4;
                                                            else
                                                                val = t1 && t2 && t3 || t4;
                                                        }
                                                        else
                                                        {
                                                            // Example: link1_and true, link2_and false,
                                                            // link3_and true with t1 true, t2 false, t3 true and
                                                            // t4 true gives (true && false) || (true && true),
                                                            // which is true.
                                                            if (link3_and == true)
                                                                val = t1 && t2 || t3 && t4;
                                                            else
                                                                val = t1 && t2 || t3 || t4;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (link2_and == true)
                                                        {
                                                            if (link3_and == true)
                                                                val = t1 || t2 && t3 && t4;
                                                            else
                                                                val = t1 || t2 && t3 || t4;
                                                        }
                                                        else
                                                        {
                                                            if (link3_and == true)
                                                                val = t1 || t2 || t3 && t4;
                                                            else
                                                                val = t1 || t2 || t3 || t4;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (link1_and == true)
                                                    {
                                                        if (link2_and == true)
                                                            val = t1 && t2 && t3;
                                                        else
                                                            val = t1 && t2 || t3;
                                                    }
                                                    else
                                                    {
                                                        if (link2_and == true)
                                                            val = t1 || t2 && t3;
                                                        else
                                                            val = t1 || t2 || t3;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Two rows: link1_and false keeps an event when
                                                // either row holds, and true keeps it only when both
                                                // do.
                                                if (link1_and == true)
                                                    val = t1 && t2;
                                                else
                                                    val = t1 || t2;
                                            }
                                        }
                                        else
                                        {
                                            val = t1;
                                        }
                                        if (val == true)
                                        {
                                            // No root node is added between the Event Add and this
                                            // loop, so Nodes[index] is the Event node. Events fill
                                            // only trait, cost, game text, id and quantity; the
                                            // subtitle and skill columns stay unset.
                                            tmodel.Root.Nodes[index].Nodes.Add(new Node(events.ElementAt(i).title));
                                            tmodel.Root.Nodes[index].Nodes[node_event_num].Trait = events.ElementAt(i).assoc;
                                            tmodel.Root.Nodes[index].Nodes[node_event_num].Cost = events.ElementAt(i).cost;
                                            tmodel.Root.Nodes[index].Nodes[node_event_num].GameText = events.ElementAt(i).gt;
                                            tmodel.Root.Nodes[index].Nodes[node_event_num].ID = events.ElementAt(i).id;
                                            tmodel.Root.Nodes[index].Nodes[node_event_num].Quantity = quant_cnt.ToString();
                                            node_event_num++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //Load Gear Cards
            if (ftype.Text == "Hero" || ftype.Text == "Gear")
            {
                // Under Hero index goes from 2 to 3, and Gear is the fourth root node. Under Gear
                // alone it goes from -1 to 0.
                tmodel.Root.Nodes.Add(new Node("Gear"));
                index = index + 1;
                // Gear cards run the same chain as events, with adv_cont_gear for the advanced
                // rows.
                for (int i = 0; i < gears.Count; i++)
                {
                    if (gears.ElementAt(i).assoc != null)
                    {
                        val = gears.ElementAt(i).assoc.Contains(ftrait.Text);
                    }
                    else
                    {
                        if (ftrait.Text == "None")
                            val = true;
                        else
                            val = false;
                    }
                    if (ftrait.Text == "All" || val == true)
                    {
                        // Rarity works as for the other lists: frcon true keeps gear whose id
                        // contains rarity, and false keeps gear whose id lacks it.
                        if (frarity.Text == "All" || ((frcon == false && !gears.ElementAt(i).id.Contains(rarity)) ||
                                                      (frcon == true && gears.ElementAt(i).id.Contains(rarity))))
                        {
                            if (val == true || ftrait.Text == "All")
                            {
                                // Cost example: gear cost 2 under >= with fcost 2 gives 2 >= 2,
                                // which is true. Under = the result comes instead from Equals on
                                // cost with fcost.Text, not from a number comparison.
                                switch (fcostcondition.Text)
                                {
                                    case "All":
                                        val = true;
                                        break;
                                    case "=":
                                        val = gears.ElementAt(i).cost.Equals(fcost.Text);
                                        break;
                                    case "<=":
                                        val = Convert.ToInt32(gears.ElementAt(i).cost) <= Convert.ToInt32(fcost.Text);
                                        break;
                                    case ">=":
                                        val = Convert.ToInt32(gears.ElementAt(i).cost) >= Convert.ToInt32(fcost.Text);
                                        break;
                                    case "!=":
                                        val = Convert.ToInt32(gears.ElementAt(i).cost) != Convert.ToInt32(fcost.Text);
                                        break;
                                }
                                if (val == true)
                                {
                                    // Example: fsetn 2 with fsetcon false drops gear whose id
                                    // starts with 2 and keeps all others.
                                    if ((fsetcon == false && !gears.ElementAt(i).id.StartsWith(fsetn.ToString())) ||
                                    fsetcon == true && gears.ElementAt(i).id.StartsWith(fsetn.ToString()) ||
                                    fsetn == 0)
                                    {
                                        //Handle Quantity
                                        j = collection.FindIndex(item => item.id == gears.ElementAt(i).id);
                                        // A gear id missing from collection gives j = -1 and a
                                        // quantity of 0.
                                        if (j >= 0)
                                        {
                                            quant_cnt = collection.ElementAt(j).quantity;
                                        }
                                        else
                                        {
                                            quant_cnt = 0;
                                        }
                                        // fquant.Text is converted again for every gear card that
                                        // reaches a numeric case. A value that cannot be converted
                                        // therefore throws at the first such card.
                                        switch (fquantcond.Text)
                                        {
                                            case "All":
                                                val = true;
                                                break;
                                            case "=":
                                                val = quant_cnt == Convert.ToUInt16(fquant.Text);
                                                break;
                                            case "<=":
                                                val = quant_cnt <= Convert.ToUInt16(fquant.Text);
                                                break;
                                            case ">=":
                                                val = quant_cnt >= Convert.ToUInt16(fquant.Text);
                                                break;
                                            case "!=":
                                                val = quant_cnt != Convert.ToUInt16(fquant.Text);
                                                break;
                                        }
                                        if (val == true)
                                        {
                                            //Handle Advanced Options
                                            t1 = adv_cont_gear(advsel1.Text, advcond1.Text, advcont1.Text, i);
                                            t2 = adv_cont_gear(advsel2.Text, advcond2.Text, advcont2.Text, i);
                                            t3 = adv_cont_gear(advsel3.Text, advcond3.Text, advcont3.Text, i);
                                            t4 = adv_cont_gear(advsel4.Text, advcond4.Text, advcont4.Text, i);
                                            // Example with all four rows enabled and link1_and,
                                            // link2_and and link3_and false: t1 || t2 || t3 || t4,
                                            // so gear passes when any one row holds. With all
                                            // three link flags true, it passes only when all four
                                            // rows hold.
                                            if (link1_used == true)
                                            {
                                                if (link2_used == true)
                                                {
                                                    if (link3_used == true)
                                                    {
                                                        if (link1_and == true)
                                                        {
                                                            if (link2_and == true)
                                                            {
                                                                if (link3_and == true)
                                                                    val = t1 && t2 && t3 && t4;
                                                                else
                                                                    val = t1 && t2 && t3 || t4;
                                                            }
                                                            else
                                                            {
                                                                if (link3_and == true)
                                                                    val = t1 && t2 || t3 && t4;
                                                                else
                                                                    val = t1 && t2 || t3 || t4;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (link2_and == true)
                                                            {
                                                                if (link3_and == true)
                                                                    val = t1 || t2 && t3 && t4;
                                                                else
                                                                    val = t1 || t2 && t3 || t4;
                                                            }
                                                            else
                                                            {
                                                                if (link3_and == true)
                                                                    val = t1 || t2 || t3 && t4;
                                                                else
                                                                    val = t1 || t2 || t3 || t4;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (link1_and == true)
                                                        {
                                                            if (link2_and == true)
                                                                val = t1 && t2 && t3;
                                                            else
                                                                val = t1 && t2 || t3;
                                                        }
                                                        else
                                                        {
                                                            if (link2_and == true)
                                                                val = t1 || t2 && t3;
                                                            else
                                                                val = t1 || t2 || t3;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (link1_and == true)
                                                        val = t1 && t2;
                                                    else
                                                        val = t1 || t2;
                                                }
                                            }
                                            else
                                            {
                                                val = t1;
                                            }
                                            if (val == true)
                                            {
                                                // Gear nodes fill the same columns as events, namely
                                                // trait, cost, game text, id and quantity, under the
                                                // Gear node at Nodes[index].
                                                tmodel.Root.Nodes[index].Nodes.Add(new Node(gears.ElementAt(i).title));
                                                tmodel.Root.Nodes[index].Nodes[node_gear_num].Trait = gears.ElementAt(i).assoc;
                                                tmodel.Root.Nodes[index].Nodes[node_gear_num].Cost = gears.ElementAt(i).cost;
                                                tmodel.Root.Nodes[index].Nodes[node_gear_num].GameText = gears.ElementAt(i).gt;
                                                tmodel.Root.Nodes[index].Nodes[node_gear_num].ID = gears.ElementAt(i).id;
                                                tmodel.Root.Nodes[index].Nodes[node_gear_num].Quantity = quant_cnt.ToString();
                                                node_gear_num++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //Load Obstacle Cards
            if (ftype.Text == "Villain" || ftype.Text == "Obstacle")
            {
                // The Villain blocks start here. Villain shares no block with Hero, so index is
                // still -1 and becomes 0. Obstacle is therefore the first root node under both
                // Villain and Obstacle.
                tmodel.Root.Nodes.Add(new Node("Obstacle"));
                index = index + 1;
                // Obstacles run the same chain as gear, with adv_cont_obstacle for the advanced
                // rows.
                for (int i = 0; i < obstacles.Count; i++)
                {
                    if (obstacles.ElementAt(i).assoc != null)
                    {
                        val = obstacles.ElementAt(i).assoc.Contains(ftrait.Text);
                    }
                    else
                    {
                        if (ftrait.Text == "None")
                            val = true;
                        else
                            val = false;
                    }
                    if (ftrait.Text == "All" || val == true)
                    {
                        // Example: with frarity not All and frcon true, an obstacle goes on only
                        // if rarity occurs somewhere in its id.
                        if (frarity.Text == "All" || ((frcon == false && !obstacles.ElementAt(i).id.Contains(rarity)) ||
                                                      (frcon == true && obstacles.ElementAt(i).id.Contains(rarity))))
                        {
                            if (val == true || ftrait.Text == "All")
                            {
                                // Example: cost 1 under <= with fcost 0 gives 1 <= 0, which is
                                // false, so the obstacle is dropped.
                                switch (fcostcondition.Text)
                                {
                                    case "All":
                                        val = true;
                                        break;
                                    case "=":
                                        val = obstacles.ElementAt(i).cost.Equals(fcost.Text);
                                        break;
                                    case "<=":
                                        val = Convert.ToInt32(obstacles.ElementAt(i).cost) <= Convert.ToInt32(fcost.Text);
                                        break;
                                    case ">=":
                                        val = Convert.ToInt32(obstacles.ElementAt(i).cost) >= Convert.ToInt32(fcost.Text);
                                        break;
                                    case "!=":
                                        val = Convert.ToInt32(obstacles.ElementAt(i).cost) != Convert.ToInt32(fcost.Text);
                                        break;
                                }
                                if (val == true)
                                {
                                    // Set test on obstacle ids as for the other lists: fsetcon
                                    // decides whether ids with the fsetn prefix are kept or
                                    // removed.
                                    if ((fsetcon == false && !obstacles.ElementAt(i).id.StartsWith(fsetn.ToString())) ||
                                        fsetcon == true && obstacles.ElementAt(i).id.StartsWith(fsetn.ToString()) ||
                                        fsetn == 0)
                                    {
                                        //Handle Quantity
                                        j = collection.FindIndex(item => item.id == obstacles.ElementAt(i).id);
                                        // Owned count comes from the first collection entry with
                                        // this id, or is 0 when there is none.
                                        if (j >= 0)
                                        {
                                            quant_cnt = collection.ElementAt(j).quantity;
                                        }
                                        else
                                        {
                                            quant_cnt = 0;
                                        }
                                        // Example: 0 owned under >= with fquant 1 drops the
                                        // obstacle, so this setting lists only obstacles with at
                                        // least one copy.
                                        switch (fquantcond.Text)
                                        {
                                            case "All":
                                                val = true;
                                                break;
                                            case "=":
                                                val = quant_cnt == Convert.ToUInt16(fquant.Text);
                                                break;
                                            case "<=":
                                                val = quant_cnt <= Convert.ToUInt16(fquant.Text);
                                                break;
                                            case ">=":
                                                val = quant_cnt >= Convert.ToUInt16(fquant.Text);
                                                break;
                                            case "!=":
                                                val = quant_cnt != Convert.ToUInt16(fquant.Text);
                                                break;
                                        }
                                        if (val == true)
                                        {
                                            //Handle Advanced Options
                                            t1 = adv_cont_obstacle(advsel1.Text, advcond1.Text, advcont1.Text, i);
                                            t2 = adv_cont_obstacle(advsel2.Text, advcond2.Text, advcont2.Text, i);
                                            t3 = adv_cont_obstacle(advsel3.Text, advcond3.Text, advcont3.Text, i);
                                            t4 = adv_cont_obstacle(advsel4.Text, advcond4.Text, advcont4.Text, i);
                                            // Example with rows 1 and 2 enabled and link1_and
                                            // true: t1 true and t2 false give false, so the
                                            // obstacle is dropped even though the first row holds.
                                            if (link1_used == true)
                                            {
                                                if (link2_used == true)
                                                {
                                                    if (link3_used == true)
                                                    {
                                                        if (link1_and == true)
                                                        {
                                                            if (link2_and == true)
                                                            {
                                                                if (link3_and == true)
                                                                    val = t1 && t2 && t3 && t4;
                                                                else
                                                                    val = t1 && t2 && t3 || t4;
                                                            }
                                                            else
                                                            {
                                                                if (link3_and == true)
                                                                    val = t1 && t2 || t3 && t4;
                                                                else
                                                                    val = t1 && t2 || t3 || t4;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (link2_and == true)
                                                            {
                                                                if (link3_and == true)
                                                                    val = t1 || t2 && t3 && t4;
                                                                else
                                                                    val = t1 || t2 && t3 || t4;
                                                            }
                                                            else
                                                            {
                                                                if (link3_and == true)
                                                                    val = t1 || t2 || t3 && t4;
                                                                else
                                                                    val = t1 || t2 || t3 || t4;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (link1_and == true)
                                                        {
                                                            if (link2_and == true)
                                                                val = t1 && t2 && t3;
                                                            else
                                                                val = t1 && t2 || t3;
                                                        }
                                                        else
                                                        {
                                                            if (link2_and == true)
                                                                val = t1 || t2 && t3;
                                                            else
                                                                val = t1 || t2 || t3;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (link1_and == true)
                                                        val = t1 && t2;
                                                    else
                                                        val = t1 || t2;
                                                }
                                            }
                                            else
                                            {
                                                val = t1;
                                            }
                                            if (val == true)
                                            {
                                                // Obstacles carry skill values as characters do.
                                                // Culture, science, combat and ingenuity are copied
                                                // along with trait, cost, game text, id and
                                                // quantity, and no subtitle is set.
                                                tmodel.Root.Nodes[index].Nodes.Add(new Node(obstacles.ElementAt(i).title));
                                                tmodel.Root.Nodes[index].Nodes[node_obst_num].Trait = obstacles.ElementAt(i).assoc;
                                                tmodel.Root.Nodes[index].Nodes[node_obst_num].Cost = obstacles.ElementAt(i).cost;
                                                tmodel.Root.Nodes[index].Nodes[node_obst_num].Culture = obstacles.ElementAt(i).culture;
                                                tmodel.Root.Nodes[index].Nodes[node_obst_num].Science = obstacles.ElementAt(i).science;
                                                tmodel.Root.Nodes[index].Nodes[node_obst_num].Combat = obstacles.ElementAt(i).combat;
                                                tmodel.Root.Nodes[index].Nodes[node_obst_num].Ingenuity = obstacles.ElementAt(i).ingenuity;
                                                tmodel.Root.Nodes[index].Nodes[node_obst_num].GameText = obstacles.ElementAt(i).gt;
                                                tmodel.Root.Nodes[index].Nodes[node_obst_num].ID = obstacles.ElementAt(i).id;
                                                tmodel.Root.Nodes[index].Nodes[node_obst_num].Quantity = quant_cnt.ToString();
                                                node_obst_num++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //Load Adversary Cards
            if (ftype.Text == "Villain" || ftype.Text == "Adversary")
            {
                // Under Villain index goes from 0 to 1, so Adversary follows Obstacle. Under
                // Adversary alone it goes from -1 to 0.
                tmodel.Root.Nodes.Add(new Node("Adversary"));
                index = index + 1;
                // Adversaries run the longest chain: the same stages as obstacles, plus a revive
                // test between quantity and the advanced rows, which use adv_cont_adversary.
                for (int i = 0; i < adversarys.Count; i++)
                {
                    if (adversarys.ElementAt(i).assoc != null)
                    {
                        val = adversarys.ElementAt(i).assoc.Contains(ftrait.Text);
                    }
                    else
                    {
                        if (ftrait.Text == "None")
                            val = true;
                        else
                            val = false;
                    }
                    if (ftrait.Text == "All" || val == true)
                    {
                        if (frarity.Text == "All" || ((frcon == false && !adversarys.ElementAt(i).id.Contains(rarity)) ||
                                                      (frcon == true && adversarys.ElementAt(i).id.Contains(rarity))))
                        {
                            if (val == true || ftrait.Text == "All")
                            {
                                // Example: cost 4 under != with fcost 3 gives 4 != 3, which is
                                // true, so the adversary moves on to the set test.
                                switch (fcostcondition.Text)
                                {
                                    case "All":
                                        val = true;
                                        break;
                                    case "=":
                                        val = adversarys.ElementAt(i).cost.Equals(fcost.Text);
                                        break;
                                    case "<=":
                                        val = Convert.ToInt32(adversarys.ElementAt(i).cost) <= Convert.ToInt32(fcost.Text);
                                        break;
                                    case ">=":
                                        val = Convert.ToInt32(adversarys.ElementAt(i).cost) >= Convert.ToInt32(fcost.Text);
                                        break;
                                    case "!=":
                                        val = Convert.ToInt32(adversarys.ElementAt(i).cost) != Convert.ToInt32(fcost.Text);
                                        break;
                                }
                                if (val == true)
                                {
                                    // Example: fsetn 0 passes every adversary, whatever fsetcon
                                    // holds.
                                    if ((fsetcon == false && !adversarys.ElementAt(i).id.StartsWith(fsetn.ToString())) ||
                                        fsetcon == true && adversarys.ElementAt(i).id.StartsWith(fsetn.ToString()) ||
                                        fsetn == 0)
                                    {
                                        //Handle Quantity
                                        j = collection.FindIndex(item => item.id == adversarys.ElementAt(i).id);
                                        if (j >= 0)
                                        {
                                            quant_cnt = collection.ElementAt(j).quantity;
                                        }
                                        else
                                        {
                                            quant_cnt = 0;
                                        }
                                        // Quantity example: 3 owned under <= with fquant 2 gives 3
                                        // <= 2, which is false, and the adversary is dropped.
                                        switch (fquantcond.Text)
                                        {
                                            case "All":
                                                val = true;
                                                break;
                                            case "=":
                                                val = quant_cnt == Convert.ToUInt16(fquant.Text);
                                                break;
                                            case "<=":
                                                val = quant_cnt <= Convert.ToUInt16(fquant.Text);
                                                break;
                                            case ">=":
                                                val = quant_cnt >= Convert.ToUInt16(fquant.Text);
                                                break;
                                            case "!=":
                                                val = quant_cnt != Convert.ToUInt16(fquant.Text);
                                                break;
                                        }
                                        if (val == true)
                                        {
                                            // The fexpcond and fexp controls test the card's
                                            // revive value here, with the same five operators as
                                            // cost. = uses Equals, and the others apply
                                            // Convert.ToInt32 to both sides, so fexp.Text must
                                            // hold an integer for them. Example: revive 2 under <=
                                            // with fexp 1 gives 2 <= 1, false, and the adversary
                                            // is dropped.
                                            switch (fexpcond.Text)
                                            {
                                                case "All":
                                                    val = true;
                                                    break;
                                                case "=":
                                                    val = adversarys.ElementAt(i).revive.Equals(fexp.Text);
                                                    break;
                                                case "<=":
                                                    val = Convert.ToInt32(adversarys.ElementAt(i).revive) <= Convert.ToInt32(fexp.Text);
                                                    break;
                                                case ">=":
                                                    val = Convert.ToInt32(adversarys.ElementAt(i).revive) >= Convert.ToInt32(fexp.Text);
                                                    break;
                                                case "!=":
                                                    val = Convert.ToInt32(adversarys.ElementAt(i).revive) != Convert.ToInt32(fexp.Text);
                                                    break;
                                            }
                                            if (val == true)
                                            {
                                                //Handle Advanced Options
                                                t1 = adv_cont_adversary(advsel1.Text, advcond1.Text, advcont1.Text, i);
                                                // The advanced rows are tried only for adversaries
                                                // that also passed the revive test.
                                                t2 = adv_cont_adversary(advsel2.Text, advcond2.Text, advcont2.Text, i);
                                                t3 = adv_cont_adversary(advsel3.Text, advcond3.Text, advcont3.Text, i);
                                                t4 = adv_cont_adversary(advsel4.Text, advcond4.Text, advcont4.Text, i);
                                                // Example: rows 1 to 3 enabled, link1_and false and
                                                // link2_and true give t1 || t2 && t3. With t1 false,
                                                // the adversary needs both t2 and t3.
                                                if (link1_used == true)
                                                {
                                                    if (link2_used == true)
                                                    {
                                                        if (link3_used == true)
                                                        {
                                                            if (link1_and == true)
                                                            {
                                                                if (link2_and == true)
                                                                {
                                                                    if (link3_and == true)
                                                                        val = t1 && t2 && t3 && t4;
                                                                    else
                                                                        val = t1 && t2 && t3 || t4;
                                                                }
                                                                else
                                                                {
                                                                    if (link3_and == true)
                                                                        val = t1 && t2 || t3 && t4;
                                                                    else
                                                                        val = t1 && t2 || t3 || t4;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (link2_and == true)
                                                                {
                                                                    if (link3_and == true)
                                                                        val = t1 || t2 && t3 && t4;
                                                                    else
                                                                        val = t1 || t2 && t3 || t4;
                                                                }
                                                                else
                                                                {
                                                                    if (link3_and == true)
                                                                        val = t1 || t2 || t3 && t4;
                                                                    else
                                                                        val = t1 || t2 || t3 || t4;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (link1_and == true)
                                                            {
                                                                if (link2_and == true)
                                                                    val = t1 && t2 && t3;
                                                                else
                                                                    val = t1 && t2 || t3;
                                                            }
                                                            else
                                                            {
                                                                if (link2_and == true)
                                                                    val = t1 || t2 && t3;
                                                                else
                                                                    val = t1 || t2 || t3;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (link1_and == true)
                                                            val = t1 && t2;
                                                        else
                                                            val = t1 || t2;
                                                    }
                                                }
                                                else
                                                {
                                                    val = t1;
                                                }
                                                if (val == true)
                                                {
                                                    // Adversary nodes get subtitle and the four skill
                                                    // values as characters do, plus Revive, a column no
                                                    // other category fills.
                                                    tmodel.Root.Nodes[index].Nodes.Add(new Node(adversarys.ElementAt(i).title));
                                                    tmodel.Root.Nodes[index].Nodes[node_adv_num].Subtitle = adversarys.ElementAt(i).subtitle;
                                                    tmodel.Root.Nodes[index].Nodes[node_adv_num].Trait = adversarys.ElementAt(i).assoc;
                                                    tmodel.Root.Nodes[index].Nodes[node_adv_num].Cost = adversarys.ElementAt(i).cost;
                                                    tmodel.Root.Nodes[index].Nodes[node_adv_num].Culture = adversarys.ElementAt(i).culture;
                                                    tmodel.Root.Nodes[index].Nodes[node_adv_num].Science = adversarys.ElementAt(i).science;
                                                    tmodel.Root.Nodes[index].Nodes[node_adv_num].Combat = adversarys.ElementAt(i).combat;
                                                    tmodel.Root.Nodes[index].Nodes[node_adv_num].Ingenuity = adversarys.ElementAt(i).ingenuity;
                                                    tmodel.Root.Nodes[index].Nodes[node_adv_num].Revive = adversarys.ElementAt(i).revive;
                                                    tmodel.Root.Nodes[index].Nodes[node_adv_num].GameText = adversarys.ElementAt(i).gt;
                                                    tmodel.Root.Nodes[index].Nodes[node_adv_num].ID = adversarys.ElementAt(i).id;
                                                    tmodel.Root.Nodes[index].Nodes[node_adv_num].Quantity = quant_cnt.ToString();
                                                    node_adv_num++;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //Load Mission Cards
            if (ftype.Text == "Mission")
            {
                // Missions are split by type into four fixed root nodes. Mission is the only type
                // text that opens this block and no other block, so these four sit at positions 0
                // to 3.
                tmodel.Root.Nodes.Add(new Node("Culture"));
                tmodel.Root.Nodes.Add(new Node("Science"));
                tmodel.Root.Nodes.Add(new Node("Combat"));
                tmodel.Root.Nodes.Add(new Node("Ingenuity"));
                // index is set outright to 3, the Ingenuity node. The switch below reaches the
                // others as index - 3 (Culture, 0), index - 2 (Science, 1) and index - 1 (Combat,
                // 2).
                index = 3;
                // Missions skip the rarity test, and their chain uses difficulty for the cost
                // controls and experience for the fexp test.
                for (int i = 0; i < missions.Count; i++)
                {
                    // Missions match trait through glyph with exact equality, not a substring
                    // search. None therefore matches only a glyph that is literally None, and All
                    // lets every mission through.
                    if (missions.ElementAt(i).glyph == ftrait.Text || ftrait.Text == "All")
                    {
                        // The cost controls filter difficulty here. Example: difficulty 5 under >=
                        // with fcost 4 gives 5 >= 4, which is true.
                        switch (fcostcondition.Text)
                        {
                            case "All":
                                val = true;
                                break;
                            case "=":
                                val = missions.ElementAt(i).difficulty.Equals(fcost.Text);
                                break;
                            case "<=":
                                val = Convert.ToInt32(missions.ElementAt(i).difficulty) <= Convert.ToInt32(fcost.Text);
                                break;
                            case ">=":
                                val = Convert.ToInt32(missions.ElementAt(i).difficulty) >= Convert.ToInt32(fcost.Text);
                                break;
                            case "!=":
                                val = Convert.ToInt32(missions.ElementAt(i).difficulty) != Convert.ToInt32(fcost.Text);
                                break;
                        }
                        if (val == true)
                        {
                            // Same set prefix test, applied to mission ids.
                            if ((fsetcon == false && !missions.ElementAt(i).id.StartsWith(fsetn.ToString())) ||
                                fsetcon == true && missions.ElementAt(i).id.StartsWith(fsetn.ToString()) ||
                                fsetn == 0)
                            {
                                // Key is the card id. A missing entry means 0 owned.
                                j = collection.FindIndex(item => item.id == missions.ElementAt(i).id);
                                if (j >= 0)
                                {
                                    quant_cnt = collection.ElementAt(j).quantity;
                                }
                                else
                                {
                                    quant_cnt = 0;
                                }
                                // Example: a mission owned twice passes under = with fquant 2.
                                switch (fquantcond.Text)
                                {
                                    case "All":
                                        val = true;
                                        break;
                                    case "=":
                                        val = quant_cnt == Convert.ToUInt16(fquant.Text);
                                        break;
                                    case "<=":
                                        val = quant_cnt <= Convert.ToUInt16(fquant.Text);
                                        break;
                                    case ">=":
                                        val = quant_cnt >= Convert.ToUInt16(fquant.Text);
                                        break;
                                    case "!=":
                                        val = quant_cnt != Convert.ToUInt16(fquant.Text);
                                        break;
                                }
                                if (val == true)
                                {
                                    // fexp filters experience for missions, as it filters revive
                                    // for adversaries. Example: experience 3 under >= with fexp 2
                                    // gives 3 >= 2, which is true.
                                    switch (fexpcond.Text)
                                    {
                                        case "All":
                                            val = true;
                                            break;
                                        case "=":
                                            val = missions.ElementAt(i).experience.Equals(fexp.Text);
                                            break;
                                        case "<=":
                                            val = Convert.ToInt32(missions.ElementAt(i).experience) <= Convert.ToInt32(fexp.Text);
                                            break;
                                        case ">=":
                                            val = Convert.ToInt32(missions.ElementAt(i).experience) >= Convert.ToInt32(fexp.Text);
                                            break;
                                        case "!=":
                                            val = Convert.ToInt32(missions.ElementAt(i).experience) != Convert.ToInt32(fexp.Text);
                                            break;
                                    }
                                    if (val == true)
                                    {
                                        //Handle Advanced Options
                                        t1 = adv_cont_mission(advsel1.Text, advcond1.Text, advcont1.Text, i);
                                        // The rows are evaluated against mission i through
                                        // adv_cont_mission.
                                        t2 = adv_cont_mission(advsel2.Text, advcond2.Text, advcont2.Text, i);
                                        t3 = adv_cont_mission(advsel3.Text, advcond3.Text, advcont3.Text, i);
                                        t4 = adv_cont_mission(advsel4.Text, advcond4.Text, advcont4.Text, i);
                                        // Example with all four rows on, link1_and true, link2_and
                                        // false and link3_and false: t1 && t2 || t3 || t4. A
                                        // mission passes if t3 or t4 holds, or if both t1 and t2
                                        // do.
                                        if (link1_used == true)
                                        {
                                            if (link2_used == true)
                                            {
                                                if (link3_used == true)
                                                {
                                                    if (link1_and == true)
                                                    {
                                                        if (link2_and == true)
                                                        {
                                                            if (link3_and == true)
                                                                val = t1 && t2 && t3 && t4;
                                                            else
                                                                val = t1 && t2 && t3 || t4;
                                                        }
                                                        else
                                                        {
                                                            if (link3_and == true)
                                                                val = t1 && t2 || t3 && t4;
                                                            else
                                                                val = t1 && t2 || t3 || t4;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (link2_and == true)
                                                        {
                                                            if (link3_and == true)
                                                                val = t1 || t2 && t3 && t4;
                                                            else
                                                                val = t1 || t2 && t3 || t4;
                                                        }
                                                        else
                                                        {
                                                            if (link3_and == true)
                                                                val = t1 || t2 || t3 && t4;
                                                            else
                                                                val = t1 || t2 || t3 || t4;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (link1_and == true)
                                                    {
                                                        if (link2_and == true)
                                                            val = t1 && t2 && t3;
                                                        else
                                                            val = t1 && t2 || t3;
                                                    }
                                                    else
                                                    {
                                                        if (link2_and == true)
                                                            val = t1 || t2 && t3;
                                                        else
                                                            val = t1 || t2 || t3;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (link1_and == true)
                                                    val = t1 && t2;
                                                else
                                                    val = t1 || t2;
                                            }
                                        }
                                        else
                                        {
                                            val = t1;
                                        }
                                        if (val == true)
                                        {
                                            // Missions are filed by their type string, and the
                                            // four case labels equal the four root labels above. A
                                            // type with any other value matches no case, so the
                                            // mission passes every filter yet gets no node, and no
                                            // counter moves.
                                            switch (missions.ElementAt(i).type)
                                            {
                                                case "Culture":
                                                    // Each of the four mission nodes has its own
                                                    // counter, so node_miss_cult_num counts Culture
                                                    // children only and indexes the child just appended.
                                                    // The three cases below follow the same pattern.
                                                    tmodel.Root.Nodes[index - 3].Nodes.Add(new Node(missions.ElementAt(i).title));
                                                    tmodel.Root.Nodes[index - 3].Nodes[node_miss_cult_num].Subtitle = missions.ElementAt(i).subtitle;
                                                    tmodel.Root.Nodes[index - 3].Nodes[node_miss_cult_num].Glyph = missions.ElementAt(i).glyph;
                                                    tmodel.Root.Nodes[index - 3].Nodes[node_miss_cult_num].Difficulty = missions.ElementAt(i).difficulty;
                                                    tmodel.Root.Nodes[index - 3].Nodes[node_miss_cult_num].Experience = missions.ElementAt(i).experience;
                                                    tmodel.Root.Nodes[index - 3].Nodes[node_miss_cult_num].ID = missions.ElementAt(i).id;
                                                    tmodel.Root.Nodes[index - 3].Nodes[node_miss_cult_num].GameText = missions.ElementAt(i).gt;
                                                    tmodel.Root.Nodes[index - 3].Nodes[node_miss_cult_num].Quantity = quant_cnt.ToString();
                                                    node_miss_cult_num++;
                                                    break;
                                                case "Science":
                                                    // Science is root position 1, reached as index - 2.
                                                    tmodel.Root.Nodes[index - 2].Nodes.Add(new Node(missions.ElementAt(i).title));
                                                    tmodel.Root.Nodes[index - 2].Nodes[node_miss_sci_num].Subtitle = missions.ElementAt(i).subtitle;
                                                    tmodel.Root.Nodes[index - 2].Nodes[node_miss_sci_num].Glyph = missions.ElementAt(i).glyph;
                                                    tmodel.Root.Nodes[index - 2].Nodes[node_miss_sci_num].Difficulty = missions.ElementAt(i).difficulty;
                                                    tmodel.Root.Nodes[index - 2].Nodes[node_miss_sci_num].Experience = missions.ElementAt(i).experience;
                                                    tmodel.Root.Nodes[index - 2].Nodes[node_miss_sci_num].ID = missions.ElementAt(i).id;
                                                    tmodel.Root.Nodes[index - 2].Nodes[node_miss_sci_num].GameText = missions.ElementAt(i).gt;
                                                    tmodel.Root.Nodes[index - 2].Nodes[node_miss_sci_num].Quantity = quant_cnt.ToString();
                                                    node_miss_sci_num++;
                                                    break;
                                                case "Combat":
                                                    // Combat is root position 2, reached as index - 1.
                                                    tmodel.Root.Nodes[index - 1].Nodes.Add(new Node(missions.ElementAt(i).title));
                                                    tmodel.Root.Nodes[index - 1].Nodes[node_miss_comb_num].Subtitle = missions.ElementAt(i).subtitle;
                                                    tmodel.Root.Nodes[index - 1].Nodes[node_miss_comb_num].Glyph = missions.ElementAt(i).glyph;
                                                    tmodel.Root.Nodes[index - 1].Nodes[node_miss_comb_num].Difficulty = missions.ElementAt(i).difficulty;
                                                    tmodel.Root.Nodes[index - 1].Nodes[node_miss_comb_num].Experience = missions.ElementAt(i).experience;
                                                    tmodel.Root.Nodes[index - 1].Nodes[node_miss_comb_num].ID = missions.ElementAt(i).id;
                                                    tmodel.Root.Nodes[index - 1].Nodes[node_miss_comb_num].GameText = missions.ElementAt(i).gt;
                                                    tmodel.Root.Nodes[index - 1].Nodes[node_miss_comb_num].Quantity = quant_cnt.ToString();
                                                    node_miss_comb_num++;
                                                    break;
                                                case "Ingenuity":
                                                    // Ingenuity uses index itself, which is position 3.
                                                    tmodel.Root.Nodes[index].Nodes.Add(new Node(missions.ElementAt(i).title));
                                                    tmodel.Root.Nodes[index].Nodes[node_miss_ing_num].Subtitle = missions.ElementAt(i).subtitle;
                                                    tmodel.Root.Nodes[index].Nodes[node_miss_ing_num].Glyph = missions.ElementAt(i).glyph;
                                                    tmodel.Root.Nodes[index].Nodes[node_miss_ing_num].Difficulty = missions.ElementAt(i).difficulty;
                                                    tmodel.Root.Nodes[index].Nodes[node_miss_ing_num].Experience = missions.ElementAt(i).experience;
                                                    tmodel.Root.Nodes[index].Nodes[node_miss_ing_num].ID = missions.ElementAt(i).id;
                                                    tmodel.Root.Nodes[index].Nodes[node_miss_ing_num].GameText = missions.ElementAt(i).gt;
                                                    tmodel.Root.Nodes[index].Nodes[node_miss_ing_num].Quantity = quant_cnt.ToString();
                                                    node_miss_ing_num++;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Ends the batch opened by BeginUpdate, so the tree redraws once with the finished
            // model.
            cardtree.EndUpdate();
            // Expands every category so the filtered cards show without clicking each root node; a
            // category with no passing card still appears as an empty node.
            cardtree.ExpandAll();
        }
    }
}

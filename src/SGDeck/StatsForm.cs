/*
 * Computes statistics for a card deck and shows them on a tabbed window of labels and a pie chart.
 * UpdateStats is the entry point: it resets the shared Stats value, runs one counting method per
 * card category over the deck entries (each matching entries by id against its own catalogue
 * list), then derives the hero and villain totals and writes every label and the chart from that
 * value. Counts follow the num field of each deck entry, and averages are kept as integers scaled
 * by ten and formatted back to one decimal place. On load the form moves to the top-right corner
 * of the primary screen, and it reports closing through the FormClose delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;

namespace SGDeck
{
    public partial class StatsForm : Form
    {
        /// <summary>
        /// Invoked with no arguments from the FormClosing handler, without a null check, so the
        /// owner has to assign it before the form can close.
        /// </summary>
        public Cards.FormCloseDelegate FormClose;

        // Total Stats
        private struct Stats
        {
            // Common
            public int deck_count;
            /// <summary>
            /// Sum of team, support, event and gear copies, set in UpdateStats only after all
            /// counting methods have run.
            /// </summary>
            public int hero_total;
            /// <summary>
            /// Sum of obstacle and adversary copies; mission copies count toward neither side.
            /// </summary>
            public int villain_total;

            // Team
            public struct Team
            {
                /// <summary>
                /// Copies of Team cards, summed from the num of each matching deck entry.
                /// </summary>
                public int total;
                public int culture;
                public int science;
                public int combat;
                public int ingenuity;
                /// <summary>
                /// Sum of the cost field of Team cards, added once per deck entry; shown under the
                /// Victory Total caption.
                /// </summary>
                public int experience;
            }

            // Support
            public struct Support
            {
                public int total;
                public int culture;
                public int science;
                public int combat;
                public int ingenuity;
                /// <summary>
                /// Average cost per copy times ten, truncated; left at 0 when no support cards are
                /// in the deck.
                /// </summary>
                public int av_cost;
            }

            // Gear
            public struct Gear
            {
                public int av_cost;
                public int total;
            }

            // Event
            public struct Event
            {
                public int av_cost;
                public int total;
            }

            // Obstacle
            public struct Obstacle
            {
                public int total;
                public int culture;
                public int science;
                public int combat;
                public int ingenuity;
                public int av_cost;
            }

            // Adversary
            public struct Adversary
            {
                public int total;
                public int culture;
                public int science;
                public int combat;
                public int ingenuity;
                public int revive;
                public int av_cost;
            }

            // Mission
            public struct Mission
            {
                public int total;
                /// <summary>
                /// Average difficulty and experience per copy, also stored times ten.
                /// </summary>
                public int av_diff;
                public int av_exp;
            }

            public Team team;
            public Support support;
            public Gear gear;
            public Event _event;
            public Obstacle obstacle;
            public Adversary adversary;
            public Mission mission;

            /// <summary>
            /// Resets every counter to zero. The counting methods only add to these fields, so
            /// without this first step a second UpdateStats would pile the new figures on the old
            /// ones.
            /// </summary>
            public void clear()
            {
                deck_count = hero_total = villain_total = 0;
                team.experience = team.culture = team.total = team.science =
                    team.combat = team.ingenuity = 0;
                support.av_cost = support.culture = support.total = support.science =
                    support.combat = support.ingenuity = 0;
                gear.total = gear.av_cost = 0;
                _event.total = _event.av_cost = 0;
                obstacle.culture = obstacle.total = obstacle.science = obstacle.combat =
                    obstacle.ingenuity = obstacle.av_cost = 0;
                adversary.culture = adversary.total = adversary.science = adversary.combat =
                    adversary.ingenuity = adversary.revive = adversary.av_cost = 0;
                mission.total = mission.av_diff = mission.av_exp = 0;
            }
        };
        /// <summary>
        /// Single accumulator shared by all counting methods. It is a mutable struct held in a
        /// field, so the methods change it in place through the field.
        /// </summary>
        Stats stats = new Stats();

        public StatsForm()
        {
            InitializeComponent();
            // Takes the window icon from the icon associated with the running executable.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // Every close, by the user or by code, passes through StatsForm_FormClosing and so
            // through FormClose.
            FormClosing += new FormClosingEventHandler(StatsForm_FormClosing);
        }


        /// <summary>
        /// Recomputes everything from the deck and catalogue lists and refreshes all tabs. The
        /// order matters: clear first, then counting, then the totals that read the counted fields,
        /// then the display.
        /// </summary>
        public void UpdateStats(ref List<Cards.Character> characters, 
            ref List<Cards.Event> events, ref List<Cards.Gear> gears, 
            ref List<Cards.Obstacle> obstacles, ref List<Cards.Adversary> adversarys,
            ref List<Cards.Mission> missions, ref List<Cards.Deck> deck)
        {
            // Check the deck
            stats.clear();
            deck_count(ref deck);
            // Each counting method scans the whole deck against one catalogue, so an id found in
            // several lists would be counted in each of them.
            char_count(deck, ref characters);
            event_count(deck, ref events);
            gear_count(deck, ref gears);
            obstacle_count(deck, ref obstacles);
            adversary_count(deck, ref adversarys);
            missions_count(deck, ref missions);
            stats.hero_total = stats.team.total + stats.support.total
                + stats._event.total + stats.gear.total;
            stats.villain_total = stats.obstacle.total + stats.adversary.total;
            // Update stats
            lMission.Text = "Mission: " + stats.mission.total.ToString();
            lTotal.Text = "Total: " + stats.deck_count.ToString();
            lHero.Text = "Hero: " + stats.hero_total.ToString();
            lVillain.Text = "Villain: " + stats.villain_total.ToString();
            // With both totals zero there is no ratio, so only the caption is shown; this branch
            // also keeps the divisions below from dividing by zero.
            if (stats.hero_total != 0 || stats.villain_total != 0)
            {
                if (stats.hero_total > stats.villain_total)
                {
                    // The larger side is scaled to 1 and the smaller shown in truncated
                    // hundredths: hero 40 and villain 30 give 100*30/40 = 75, shown as 1:0.75. The
                    // "00" format pads single digits, so hero 50 and villain 1 give 2, shown as
                    // 1:0.02.
                    int hero_villain_ratio = 100 * stats.villain_total / stats.hero_total;
                    lratio.Text = "Hero/Villain Ratio = 1:0."
                        + hero_villain_ratio.ToString("00");
                }
                else if (stats.hero_total == stats.villain_total)
                {
                    lratio.Text = "Hero/Villain Ratio = 1:1";
                }
                else
                {
                    // Mirror case with the villain side larger: hero 1 and villain 4 give 100*1/4
                    // = 25, shown as 0.25:1.
                    int hero_villain_ratio = 100 * stats.hero_total / stats.villain_total;
                    lratio.Text = "Hero/Villain Ratio = 0." +
                        hero_villain_ratio.ToString("00") + ":1";
                }
            }
            else
            {
                lratio.Text = "Hero/Villain Ratio =";
            }
            // Drawn only after the totals are known, since each slice reads a counted field.
            CreatePieChart(zgcg);
            tcult.Text = "Culture: " + stats.team.culture.ToString();
            tsci.Text = "Science: " + stats.team.science.ToString();
            tcom.Text = "Combat: " + stats.team.combat.ToString();
            ting.Text = "Ingenuity: " + stats.team.ingenuity.ToString();
            // The caption is replaced with Victory Total here; the value is the summed cost of
            // Team cards, not a per-copy average.
            texp.Text = "Victory Total: " + stats.team.experience.ToString();
            scult.Text = "Culture: " + stats.support.culture.ToString();
            ssci.Text = "Science: " + stats.support.science.ToString();
            scom.Text = "Combat: " + stats.support.combat.ToString();
            sing.Text = "Ingenuity: " + stats.support.ingenuity.ToString();
            // Average costs are stored times ten as integers, so the digits are split into whole
            // and tenth: the last digit is the tenth. 37 shows "3.7", 7 shows "0.7" and 123 shows
            // "12.3".
            char[] cost = stats.support.av_cost.ToString().ToCharArray();
            // A value below 10 has one digit, which is the tenth; 0, the value for an empty
            // category, shows as 0.0.
            if (stats.support.av_cost < 10)
                scost.Text = "Average Cost: 0." + cost[0];
            else
                scost.Text = "Average Cost: " + new string(cost, 0, cost.Length - 1) + "." + cost[cost.Length - 1];
            // The same tenths formatting repeats for gear, event, obstacle, adversary and both
            // mission averages, reusing the cost buffer each time.
            cost = stats.gear.av_cost.ToString().ToCharArray();
            if (stats.gear.av_cost < 10)
                gcost.Text = "Average Cost: 0." + cost[0];
            else
                gcost.Text = "Average Cost: " + new string(cost, 0, cost.Length - 1) + "." + cost[cost.Length - 1];
            cost = stats._event.av_cost.ToString().ToCharArray();
            if (stats._event.av_cost < 10)
                ecost.Text = "Average Cost: 0." + cost[0];
            else
                ecost.Text = "Average Cost: " + new string(cost, 0, cost.Length - 1) + "." + cost[cost.Length - 1];
            ocult.Text = "Culture: " + stats.obstacle.culture.ToString();
            osci.Text = "Science: " + stats.obstacle.science.ToString();
            ocom.Text = "Combat: " + stats.obstacle.combat.ToString();
            oing.Text = "Ingenuity: " + stats.obstacle.ingenuity.ToString();
            cost = stats.obstacle.av_cost.ToString().ToCharArray();
            if (stats.obstacle.av_cost < 10)
                oav.Text = "Average Cost: 0." + cost[0];
            else
                oav.Text = "Average Cost: " + new string(cost, 0, cost.Length - 1) + "." + cost[cost.Length - 1];
            acult.Text = "Culture: " + stats.adversary.culture.ToString();
            asci.Text = "Science: " + stats.adversary.science.ToString();
            acom.Text = "Combat: " + stats.adversary.combat.ToString();
            aing.Text = "Ingenuity: " + stats.adversary.ingenuity.ToString();
            cost = stats.adversary.av_cost.ToString().ToCharArray();
            if (stats.adversary.av_cost < 10)
                aav.Text = "Average Cost: 0." + cost[0];
            else
                aav.Text = "Average Cost: " + new string(cost, 0, cost.Length - 1) + "." + cost[cost.Length - 1];
            cost = stats.mission.av_diff.ToString().ToCharArray();
            if (stats.mission.av_diff < 10)
                mavd.Text = "Average Difficulty: 0." + cost[0];
            else
                mavd.Text = "Average Difficulty: " + new string(cost, 0, cost.Length - 1) + "." + cost[cost.Length - 1];
            cost = stats.mission.av_exp.ToString().ToCharArray();
            if (stats.mission.av_exp < 10)
                mave.Text = "Average Experience: 0." + cost[0];
            else
                mave.Text = "Average Experience: " + new string(cost, 0, cost.Length - 1) + "." + cost[cost.Length - 1];

        }

        /// <summary>
        /// Counts every copy in the deck by summing num, whatever the card's category, so entries
        /// that match no catalogue still add to the total.
        /// </summary>
        private void deck_count(ref List<Cards.Deck> deck)
        {
            for (int i = 0; i < deck.Count(); ++i)
            {
                stats.deck_count += Convert.ToInt32(deck.ElementAt(i).num);
            }
        }

        /// <summary>
        /// Looks up each deck entry among the characters by id, taking the first match, and skips
        /// entries that are not characters. Only the traits Team and Support are counted;
        /// characters with any other trait are ignored.
        /// </summary>
        private void char_count(List<Cards.Deck> deck, ref List<Cards.Character> characters)
        {
            int i, j, cost;
            for (i = cost = 0; i < deck.Count(); ++i)
            {
                // FindIndex returns -1 when no character has this id, which is the skip case
                // below.
                j = characters.FindIndex(ch => ch.id == deck.ElementAt(i).id);
                if (j > -1)
                {
                    if (characters.ElementAt(j).trait == "Team")
                    {
                        // Team attributes are added once per deck entry, not once per copy, while
                        // the total counts copies.
                        stats.team.culture += Convert.ToInt32(characters.ElementAt(j).culture);
                        stats.team.science += Convert.ToInt32(characters.ElementAt(j).science);
                        stats.team.combat += Convert.ToInt32(characters.ElementAt(j).combat);
                        stats.team.ingenuity += Convert.ToInt32(characters.ElementAt(j).ingenuity);
                        stats.team.experience += Convert.ToInt32(characters.ElementAt(j).cost);
                        stats.team.total += Convert.ToInt32(deck.ElementAt(i).num);
                    }
                    else if (characters.ElementAt(j).trait == "Support")
                    {
                        // Null attributes on Support cards are skipped rather than converted.
                        if (characters.ElementAt(j).culture != null)
                            stats.support.culture += Convert.ToInt32(characters.ElementAt(j).culture);
                        if (characters.ElementAt(j).science != null)
                            stats.support.science += Convert.ToInt32(characters.ElementAt(j).science);
                        if (characters.ElementAt(j).combat != null)
                            stats.support.combat += Convert.ToInt32(characters.ElementAt(j).combat);
                        if (characters.ElementAt(j).ingenuity != null)
                            stats.support.ingenuity += Convert.ToInt32(characters.ElementAt(j).ingenuity);
                        // Cost is weighted by copies so that the average is per copy: two copies
                        // at cost 3 and one at cost 1 sum to 7, and 70/3 = 23 shows as 2.3.
                        cost += Convert.ToInt32(characters.ElementAt(j).cost) *
                            Convert.ToInt32(deck.ElementAt(i).num);
                        stats.support.total += Convert.ToInt32(deck.ElementAt(i).num);
                    }
                }
            }
            // Dividing only when there are copies avoids a divide by zero; otherwise av_cost keeps
            // the 0 set by clear.
            if (stats.support.total != 0)
                stats.support.av_cost = (cost * 10) / stats.support.total;
        }

        /// <summary>
        /// Same pattern as the support cost: a copy-weighted cost sum, then times ten over the copy
        /// count, truncated.
        /// </summary>
        private void event_count(List<Cards.Deck> deck, ref List<Cards.Event> events)
        {
            int i, j, cost;
            for (i = cost = 0; i < deck.Count(); ++i)
            {
                j = events.FindIndex(ev => ev.id == deck.ElementAt(i).id);
                if (j > -1)
                {
                    cost += Convert.ToInt32(events.ElementAt(j).cost) *
                        Convert.ToInt32(deck.ElementAt(i).num);
                    stats._event.total += Convert.ToInt32(deck.ElementAt(i).num);
                }
            }
            if (stats._event.total != 0)
                stats._event.av_cost = (cost * 10) / stats._event.total;
        }

        /// <summary>
        /// Same copy-weighted average as events, over gear cards.
        /// </summary>
        private void gear_count(List<Cards.Deck> deck, ref List<Cards.Gear> gears)
        {
            int i, j, cost;
            for (i = cost = 0; i < deck.Count(); ++i)
            {
                j = gears.FindIndex(gr => gr.id == deck.ElementAt(i).id);
                if (j > -1)
                {
                    cost += Convert.ToInt32(gears.ElementAt(j).cost) *
                        Convert.ToInt32(deck.ElementAt(i).num);
                    stats.gear.total += Convert.ToInt32(deck.ElementAt(i).num);
                }
            }
            if (stats.gear.total != 0)
                stats.gear.av_cost = (cost * 10) / stats.gear.total;
        }

        /// <summary>
        /// Obstacle attributes are multiplied by num, so every copy adds its values; null
        /// attributes are skipped.
        /// </summary>
        private void obstacle_count(List<Cards.Deck> deck, ref List<Cards.Obstacle> obstacles)
        {
            int i, j, cost;
            for (i = cost = 0; i < deck.Count(); ++i)
            {
                j = obstacles.FindIndex(ob => ob.id == deck.ElementAt(i).id);
                if (j > -1)
                {
                    if (obstacles.ElementAt(j).culture != null)
                    {
                        stats.obstacle.culture +=
                            Convert.ToInt32(obstacles.ElementAt(j).culture)
                            * Convert.ToInt32(deck.ElementAt(i).num);
                    }
                    if (obstacles.ElementAt(j).science != null)
                    {
                        stats.obstacle.science +=
                            Convert.ToInt32(obstacles.ElementAt(j).science) *
                            Convert.ToInt32(deck.ElementAt(i).num);
                    }
                    if (obstacles.ElementAt(j).combat != null)
                    {
                        stats.obstacle.combat +=
                            Convert.ToInt32(obstacles.ElementAt(j).combat)
                            * Convert.ToInt32(deck.ElementAt(i).num);
                    }
                    if (obstacles.ElementAt(j).ingenuity != null)
                    {
                        stats.obstacle.ingenuity +=
                            Convert.ToInt32(obstacles.ElementAt(j).ingenuity) *
                            Convert.ToInt32(deck.ElementAt(i).num);
                    }
                    cost += Convert.ToInt32(obstacles.ElementAt(j).cost)
                        * Convert.ToInt32(deck.ElementAt(i).num);
                    stats.obstacle.total += Convert.ToInt32(deck.ElementAt(i).num);
                }
            }
            if (stats.obstacle.total != 0)
                stats.obstacle.av_cost = (cost * 10) / stats.obstacle.total;
        }

        /// <summary>
        /// Adversary attributes are added once per matching deck entry, while cost and total are
        /// weighted by num.
        /// </summary>
        private void adversary_count(List<Cards.Deck> deck, ref List<Cards.Adversary> adversarys)
        {
            int i, j, cost;
            for (i = cost = 0; i < deck.Count(); ++i)
            {
                j = adversarys.FindIndex(ad => ad.id == deck.ElementAt(i).id);
                if (j > -1)
                {
                    if (adversarys.ElementAt(j).culture != null)
                        stats.adversary.culture += Convert.ToInt32(adversarys.ElementAt(j).culture);
                    if (adversarys.ElementAt(j).science != null)
                        stats.adversary.science += Convert.ToInt32(adversarys.ElementAt(j).science);
                    if (adversarys.ElementAt(j).combat != null)
                        stats.adversary.combat += Convert.ToInt32(adversarys.ElementAt(j).combat);
                    if (adversarys.ElementAt(j).ingenuity != null)
                        stats.adversary.ingenuity += Convert.ToInt32(adversarys.ElementAt(j).ingenuity);
                    cost += Convert.ToInt32(adversarys.ElementAt(j).cost)
                        * Convert.ToInt32(deck.ElementAt(i).num);
                    stats.adversary.total += Convert.ToInt32(deck.ElementAt(i).num);
                }
            }
            if (stats.adversary.total != 0)
                stats.adversary.av_cost = (cost * 10) / stats.adversary.total;
        }

        /// <summary>
        /// Mission copies go only to mission.total, which feeds the Mission label and the mission
        /// averages, not the hero or villain totals.
        /// </summary>
        private void missions_count(List<Cards.Deck> deck, ref List<Cards.Mission> missions)
        {
            int i, j, diff, exp;
            for (i = diff = exp = 0; i < deck.Count(); ++i)
            {
                j = missions.FindIndex(mi => mi.id == deck.ElementAt(i).id);
                if (j > -1)
                {
                    // Difficulty and experience count every copy, as the total they are divided by
                    // does.
                    diff += Convert.ToInt32(missions.ElementAt(j).difficulty)
                        * Convert.ToInt32(deck.ElementAt(i).num);
                    exp += Convert.ToInt32(missions.ElementAt(j).experience)
                        * Convert.ToInt32(deck.ElementAt(i).num);
                    stats.mission.total += Convert.ToInt32(deck.ElementAt(i).num);
                }
            }
            if (stats.mission.total != 0)
            {
                // Example: one mission at difficulty 4 with two copies and one at difficulty 5
                // with one copy give diff 13 over a total of 3, so 130/3 = 43, shown as 4.3.
                stats.mission.av_diff = (diff * 10) / stats.mission.total;
                stats.mission.av_exp = (exp * 10) / stats.mission.total;
            }
        }

        /// <summary>
        /// Rebuilds the pie on every call. Missions have no slice.
        /// </summary>
        private void CreatePieChart(ZedGraphControl zgc)
        {
            GraphPane myPane = zgc.GraphPane;
            // Clearing the curve list first keeps earlier slices from stacking up when UpdateStats
            // runs again.
            myPane.CurveList.Clear();
            myPane.Title.IsVisible = false;
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;
            myPane.Chart.Fill.Type = FillType.None;
            // The pane background uses the same grey as the slice labels' fill.
            myPane.Fill = new Fill(Color.FromArgb(240, 240, 240));
            myPane.Border = new Border(false, Color.Black, 0.0f);
            myPane.Legend.IsVisible = false;
            // Each slice is sized by its category's copy count and labelled with the same count,
            // shaded from its colour toward white; displacement 0 keeps slices unseparated.
            PieItem Tslice = myPane.AddPieSlice(stats.team.total, Color.Navy,
                Color.White, 45.0f, 0, "Team: " + stats.team.total.ToString());
            PieItem Sslice = myPane.AddPieSlice(stats.support.total, Color.Green,
                Color.White, 45.0f, 0, "Support: " + stats.support.total.ToString());
            PieItem Evslice = myPane.AddPieSlice(stats._event.total, Color.Purple,
                Color.White, 45.0f, 0, "Event: " + stats._event.total.ToString());
            PieItem Gslice = myPane.AddPieSlice(stats.gear.total, Color.LightBlue,
                Color.White, 45.0f, 0, "Gear: " + stats.gear.total.ToString());
            PieItem Oslice = myPane.AddPieSlice(stats.obstacle.total, Color.Red,
                Color.White, 45.0f, 0, "Obstacle: " + stats.obstacle.total.ToString());
            PieItem Aslice = myPane.AddPieSlice(stats.adversary.total, Color.Orange,
                Color.White, 45.0f, 0, "Adversary: " + stats.adversary.total.ToString());
            // Each label gets a larger font, no border and the pane's grey fill.
            Tslice.LabelDetail.FontSpec.Size = 16;
            Tslice.LabelDetail.FontSpec.Border = new Border(false, Color.Black, 0.0f);
            Tslice.LabelDetail.FontSpec.Fill = new Fill(Color.FromArgb(240, 240, 240));
            Sslice.LabelDetail.FontSpec.Size = 16;
            Sslice.LabelDetail.FontSpec.Border = new Border(false, Color.Black, 0.0f);
            Sslice.LabelDetail.FontSpec.Fill = new Fill(Color.FromArgb(240, 240, 240));
            Evslice.LabelDetail.FontSpec.Size = 16;
            Evslice.LabelDetail.FontSpec.Border = new Border(false, Color.Black, 0.0f);
            Evslice.LabelDetail.FontSpec.Fill = new Fill(Color.FromArgb(240, 240, 240));
            Gslice.LabelDetail.FontSpec.Size = 16;
            Gslice.LabelDetail.FontSpec.Border = new Border(false, Color.Black, 0.0f);
            Gslice.LabelDetail.FontSpec.Fill = new Fill(Color.FromArgb(240, 240, 240));
            Oslice.LabelDetail.FontSpec.Size = 16;
            Oslice.LabelDetail.FontSpec.Border = new Border(false, Color.Black, 0.0f);
            Oslice.LabelDetail.FontSpec.Fill = new Fill(Color.FromArgb(240, 240, 240));
            Aslice.LabelDetail.FontSpec.Size = 16;
            Aslice.LabelDetail.FontSpec.Border = new Border(false, Color.Black, 0.0f);
            Aslice.LabelDetail.FontSpec.Fill = new Fill(Color.FromArgb(240, 240, 240));
            // AxisChange recalculates the pane layout after the data change, and Invalidate asks
            // the control to repaint.
            zgc.AxisChange();
            zgc.Invalidate();
        }

        private void StatsForm_FormClosing(Object sender, EventArgs e)
        {
            // Runs for every close, after which the owner's handler takes over.
            FormClose();
        }

        private void StatsForm_Load(Object sender, EventArgs e)
        {
            // Top-right corner of the primary screen's working area: with a working area 1920
            // pixels wide and the form fixed at 400 pixels, x is 1520 and y is 0.
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, 0);
        }

        private void ontop_CheckedChanged(Object sender, EventArgs e)
        {
            // Keeps the window above other windows while the box is checked.
            this.TopMost = ontop.Checked;
        }
    }
}

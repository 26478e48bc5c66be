/*
 * Handles the main form's filter and display controls and declares static state shared with the
 * form's other partial parts. Three link dropdowns chain up to four advanced filter rows. Choosing
 * "None" disables and resets the next row, and any other choice enables it. The link and used
 * flags record each choice. Each row's field selector refills its condition list and limits its
 * content length. The frsel and fssel selectors and the filter button call load_card_tree.
 * Context-menu items start edit, add and remove actions or toggle one of two column sets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using ZedGraph;

namespace SGDeck {
    public partial class MainForm : System.Windows.Forms.Form {
        // Private Members
        private static Cards.Mission mission;
        /// <summary>
        /// These fields are static, so every MainForm instance shares them and the lists below. The
        /// static initializers run once per process, so later forms see entries added by earlier
        /// ones.
        /// </summary>
        private static Cards.Character character;
        private static Cards.Event eventc;
        private static Cards.Gear gear;
        private static Cards.Obstacle obstacle;
        private static Cards.Adversary adversary;
        /// <summary>
        /// Cards.Deck is a struct, so assigning _deck copies its id and num rather than sharing
        /// them.
        /// </summary>
        private static Cards.Deck _deck;

        private static List<Cards.Mission> missions = new List<Cards.Mission>();
        private static List<Cards.Character> characters = new List<Cards.Character>();
        private static List<Cards.Event> events = new List<Cards.Event>();
        private static List<Cards.Gear> gears = new List<Cards.Gear>();
        private static List<Cards.Obstacle> obstacles = new List<Cards.Obstacle>();
        private static List<Cards.Adversary> adversarys = new List<Cards.Adversary>();
        /// <summary>
        /// Each deck row holds a card id and a ushort count, so a count tops out at 65535.
        /// Collection rows likewise hold a ushort quantity.
        /// </summary>
        private static List<Cards.Deck> deck = new List<Cards.Deck>();
        private static List<Cards.Collection> collection = new List<Cards.Collection>();

        private static bool advstate = false;
        /// <summary>
        /// frcon is true while frsel reads "=" and false for "!=". It starts true, the same as "=",
        /// and only frsel_SelectedIndexChanged changes it.
        /// </summary>
        private static bool frcon = true;
        /// <summary>
        /// fsetcon mirrors fssel the same way and also starts true.
        /// </summary>
        private static bool fsetcon = true;
        /// <summary>
        /// link1_and to link3_and hold the joining operator after each advanced row: true for
        /// "&amp;", false for "|". Left as they were when the link is "None".
        /// </summary>
        private static bool link1_and = false;
        private static bool link2_and = false;
        private static bool link3_and = false;
        /// <summary>
        /// link1_used to link3_used record whether advanced rows 2 to 4 are enabled, following
        /// whether the link before each row is "None".
        /// </summary>
        private static bool link1_used = false;
        private static bool link2_used = false;
        private static bool link3_used = false;
        private static string deck_path = "";
        private static string collection_path = "";
        private static bool acard = false;
        private static bool ecard = false;
        private static int index = 0;
        private static int fsetn = 0;
        private static string rarity = "";
        private static string carddb_version = "";

        private void advlink1_SelectedIndexChanged(object sender, EventArgs e) {
            // Choosing "None" turns row 2 off and puts it back to its defaults ("All", "=", empty
            // text). It also sets advlink2 to "None", so a disabled row 2 doesn't keep a link on
            // to row 3.
            if (advlink1.Text == "None") {
                advsel2.Enabled = false;
                advcond2.Enabled = false;
                advcont2.Enabled = false;
                advlink2.Enabled = false;
                advsel2.Text = "All";
                advcond2.Text = "=";
                advcont2.Text = "";
                advlink2.Text = "None";
                link1_used = false;
            }
            else {
                // Any other text, including "|" or "&", turns row 2 and its own link selector on.
                // The fields keep whatever they held before.
                advsel2.Enabled = true;
                advcond2.Enabled = true;
                advcont2.Enabled = true;
                advlink2.Enabled = true;
                link1_used = true;
            }

            // Any value other than "|" or "&" leaves link1_and unchanged, so after "None" it keeps
            // its last value; link1_used is what shows the link is unused.
            if (advlink1.Text == "|") {
                link1_and = false;
            }

            if (advlink1.Text == "&") {
                link1_and = true;
            }
        }

        private void advlink2_SelectedIndexChanged(object sender, EventArgs e) {
            // Works like advlink1 one row down: "None" turns off and resets row 3 and advlink3,
            // and link2_and only moves for "|" or "&".
            if (advlink2.Text == "None") {
                advsel3.Enabled = false;
                advcond3.Enabled = false;
                advcont3.Enabled = false;
                advlink3.Enabled = false;
                advsel3.Text = "All";
                advcond3.Text = "=";
                advcont3.Text = "";
                advlink3.Text = "None";
                link2_used = false;
            }
            else {
                advsel3.Enabled = true;
                advcond3.Enabled = true;
                advcont3.Enabled = true;
                advlink3.Enabled = true;
                link2_used = true;
            }
            if (advlink2.Text == "|") {
                link2_and = false;
            }

            if (advlink2.Text == "&") {
                link2_and = true;
            }
        }

        private void advlink3_SelectedIndexChanged(object sender, EventArgs e) {
            // Row 4 is the last, so there is no further link selector to reset here. Only its
            // field, condition and content are cleared.
            if (advlink3.Text == "None") {
                advsel4.Enabled = false;
                advcond4.Enabled = false;
                advcont4.Enabled = false;
                advsel4.Text = "All";
                advcond4.Text = "=";
                advcont4.Text = "";
                link3_used = false;
            }
            else {
                advsel4.Enabled = true;
                advcond4.Enabled = true;
                advcont4.Enabled = true;
                link3_used = true;
            }
            // As with the other links, text other than "|" or "&" keeps link3_and's last value;
            // link3_used tells whether row 4 counts.
            if (advlink3.Text == "|") {
                link3_and = false;
            }

            if (advlink3.Text == "&") {
                link3_and = true;
            }
        }

        /// <summary>
        /// Only "=" and "!=" change frcon, and any other text keeps the previous flag.
        /// load_card_tree still runs, so every change of frsel reloads the tree.
        /// </summary>
        private void frsel_SelectedIndexChanged(object sender, EventArgs e) {
            if (frsel.Text == "=") {
                frcon = true;
            }
            else if (frsel.Text == "!=") {
                frcon = false;
            }
            load_card_tree();
        }

        /// <summary>
        /// Same as frsel, but for fsetcon, again reloading after each change.
        /// </summary>
        private void fssel_SelectedIndexChanged(object sender, EventArgs e) {
            if (fssel.Text == "=") {
                fsetcon = true;
            }
            else if (fssel.Text == "!=") {
                fsetcon = false;
            }
            load_card_tree();
        }

        private void advsel1_SelectedIndexChanged(object sender, EventArgs e) {
            // Clearing the condition items and the content first stops a value typed for the
            // previous field carrying over to the new one.
            advcond1.Items.Clear();
            advcont1.Text = "";
            // Culture, Science, Combat and Ingenuity share adv_cond and a one-character content.
            // Game-Text uses gt_cond and preselects "contains". Any other text, such as "All",
            // leaves the condition list empty and MaxLength at whatever the last case set.
            switch (advsel1.Text) {
                case "Culture": {
                    advcond1.Items.AddRange(adv_cond);
                    advcont1.MaxLength = 1;
                    break;
                }
                case "Science": {
                    advcond1.Items.AddRange(adv_cond);
                    advcont1.MaxLength = 1;
                    break;
                }
                case "Combat": {
                    advcond1.Items.AddRange(adv_cond);
                    advcont1.MaxLength = 1;
                    break;
                }
                case "Ingenuity": {
                    advcond1.Items.AddRange(adv_cond);
                    advcont1.MaxLength = 1;
                    break;
                }
                case "Game-Text": {
                    advcond1.Items.AddRange(gt_cond);
                    advcond1.Text = "contains";
                    // Game-Text allows 500 characters against 1 for the stat fields. So a stat
                    // content can hold "3" but not "10".
                    advcont1.MaxLength = 500;
                    break;
                }
            }
        }

        /// <summary>
        /// Identical to advsel1_SelectedIndexChanged, applied to row 2's controls.
        /// </summary>
        private void advsel2_SelectedIndexChanged(object sender, EventArgs e) {
            advcond2.Items.Clear();
            advcont2.Text = "";
            switch (advsel2.Text) {
                case "Culture": {
                    advcond2.Items.AddRange(adv_cond);
                    advcont2.MaxLength = 1;
                    break;
                }
                case "Science": {
                    advcond2.Items.AddRange(adv_cond);
                    advcont2.MaxLength = 1;
                    break;
                }
                case "Combat": {
                    advcond2.Items.AddRange(adv_cond);
                    advcont2.MaxLength = 1;
                    break;
                }
                case "Ingenuity": {
                    advcond2.Items.AddRange(adv_cond);
                    advcont2.MaxLength = 1;
                    break;
                }
                case "Game-Text": {
                    advcond2.Items.AddRange(gt_cond);
                    advcond2.Text = "contains";
                    advcont2.MaxLength = 500;
                    break;
                }
            }
        }

        /// <summary>
        /// Identical again, for row 3.
        /// </summary>
        private void advsel3_SelectedIndexChanged(object sender, EventArgs e) {
            advcond3.Items.Clear();
            advcont3.Text = "";
            switch (advsel3.Text) {
                case "Culture": {
                    advcond3.Items.AddRange(adv_cond);
                    advcont3.MaxLength = 1;
                    break;
                }
                case "Science": {
                    advcond3.Items.AddRange(adv_cond);
                    advcont3.MaxLength = 1;
                    break;
                }
                case "Combat": {
                    advcond3.Items.AddRange(adv_cond);
                    advcont3.MaxLength = 1;
                    break;
                }
                case "Ingenuity": {
                    advcond3.Items.AddRange(adv_cond);
                    advcont3.MaxLength = 1;
                    break;
                }
                case "Game-Text": {
                    advcond3.Items.AddRange(gt_cond);
                    advcond3.Text = "contains";
                    advcont3.MaxLength = 500;
                    break;
                }
            }
        }

        private void advsel4_SelectedIndexChanged(object sender, EventArgs e) {

            // Identical again, for row 4.
            advcond4.Items.Clear();
            advcont4.Text = "";
            switch (advsel4.Text) {
                case "Culture": {
                    advcond4.Items.AddRange(adv_cond);
                    advcont4.MaxLength = 1;
                    break;
                }
                case "Science": {
                    advcond4.Items.AddRange(adv_cond);
                    advcont4.MaxLength = 1;
                    break;
                }
                case "Combat": {
                    advcond4.Items.AddRange(adv_cond);
                    advcont4.MaxLength = 1;
                    break;
                }
                case "Ingenuity": {
                    advcond4.Items.AddRange(adv_cond);
                    advcont4.MaxLength = 1;
                    break;
                }
                case "Game-Text": {
                    advcond4.Items.AddRange(gt_cond);
                    advcond4.Text = "contains";
                    advcont4.MaxLength = 500;
                    break;
                }
            }
        }

        /// <summary>
        /// The link and field handlers above don't call load_card_tree, so edits to the advanced
        /// rows only show after this click.
        /// </summary>
        private void advfb_Click(object sender, EventArgs e) {
            load_card_tree();
        }

        private void viewCardImageToolStripMenuItem_Click(object sender, EventArgs e) {
            // When checked, dpanel goes behind so the image can be seen, and the image for the
            // selected node's ID is loaded. selectednodec must be set and its Tag must be a Node,
            // or reading ID throws.
            if (viewCardImageToolStripMenuItem.Checked) {
                dpanel.SendToBack();
                load_image((selectednodec.Tag as Aga.Controls.Tree.Node).ID);
            }
            else {
                cardimage.Image = null;
                dpanel.BringToFront();
            }
        }

        private void editts_Click(object sender, EventArgs e) {
            editcard();
        }

        /// <summary>
        /// Delegates to add_card_to_deck without checks of its own.
        /// </summary>
        private void addts_Click(object sender, EventArgs e) {
            add_card_to_deck();
        }

        /// <summary>
        /// Each of these handlers copies its menu item's Checked state, as read at click time, into
        /// one column's IsVisible. Items without the d prefix drive the columns whose names end in
        /// 1.
        /// </summary>
        private void idts_Click(object sender, EventArgs e) {
            if (idts.Checked){
                idcolumn1.IsVisible = true;
            }
            else {
                idcolumn1.IsVisible = false;
            }
            
        }

        private void costts_Click(object sender, EventArgs e) {
            if (costts.Checked) {
                costcolumn1.IsVisible = true;
            }
            else {
                costcolumn1.IsVisible = false;
            }
        }

        private void quantityts_Click(object sender, EventArgs e) {
            if (quantityts.Checked) {
                quantityColumn1.IsVisible = true;
            }
            else {
                quantityColumn1.IsVisible = false;
            }
        }

        private void subtitlets_Click(object sender, EventArgs e) {
            if (subtitlets.Checked) {
                subtitlecolumn1.IsVisible = true;
            }
            else {
                subtitlecolumn1.IsVisible = false;
            }
        }

        private void titlets_Click(object sender, EventArgs e) {
            if (titlets.Checked) {
                titlecolumn1.IsVisible = true;
            }
            else {
                titlecolumn1.IsVisible = false;
            }
        }

        private void traitts_Click(object sender, EventArgs e) {
            if (traitts.Checked) {
                traitcolumn1.IsVisible = true;
            }
            else {
                traitcolumn1.IsVisible = false;
            }
        }

        private void difficultyts_Click(object sender, EventArgs e) {
            if (difficultyts.Checked) {
                difficultycolumn1.IsVisible = true;
            }
            else {
                difficultycolumn1.IsVisible = false;
            }
        }

        /// <summary>
        /// Experiencets drives experiancecolumn1. The two spellings differ, so search for both when
        /// renaming.
        /// </summary>
        private void Experiencets_Click(object sender, EventArgs e) {
            if (Experiencets.Checked) {
                experiancecolumn1.IsVisible = true;
            }
            else {
                experiancecolumn1.IsVisible = false;
            }
        }

        private void glyphts_Click(object sender, EventArgs e) {
            if (glyphts.Checked) {
                glyphcolumn1.IsVisible = true;
            }
            else {
                glyphcolumn1.IsVisible = false;
            }
        }

        private void revivets_Click(object sender, EventArgs e) {
            if (revivets.Checked) {
                revivecolumn1.IsVisible = true;
            }
            else {
                revivecolumn1.IsVisible = false;
            }
        }
        

        /// <summary>
        /// Delegates to remove_card_from_deck. The d-prefixed items that follow act on the columns
        /// without the 1 suffix.
        /// </summary>
        private void dremovets_Click(object sender, EventArgs e) {
            remove_card_from_deck();
        }

        /// <summary>
        /// Same pattern as idts, but for idcolumn rather than idcolumn1.
        /// </summary>
        private void didts_Click(object sender, EventArgs e) {
            if (didts.Checked) {
                idcolumn.IsVisible = true;
            }
            else {
                idcolumn.IsVisible = false;
            }
        }

        private void dcostts_Click(object sender, EventArgs e) {
            if (dcostts.Checked) {
                costcolumn.IsVisible = true;
            }
            else {
                costcolumn.IsVisible = false;
            }
        }

        private void dquantityts_Click(object sender, EventArgs e) {
            if (dquantityts.Checked) {
                quantitycolumn.IsVisible = true;
            }
            else {
                quantitycolumn.IsVisible = false;
            }
        }

        private void dsubtitlets_Click(object sender, EventArgs e) {
            if (dsubtitlets.Checked) {
                subtitlecolumn.IsVisible = true;
            }
            else {
                subtitlecolumn.IsVisible = false;
            }
        }

        private void dtitlets_Click(object sender, EventArgs e) {
            if (dtitlets.Checked) {
                titlecolumn.IsVisible = true;
            }
            else {
                titlecolumn.IsVisible = false;
            }
        }

        private void dtraitts_Click(object sender, EventArgs e) {
            if (dtraitts.Checked) {
                traitcolumn.IsVisible = true;
            }
            else {
                traitcolumn.IsVisible = false;
            }
        }

        private void ddifficultyts_Click(object sender, EventArgs e) {
            if (ddifficultyts.Checked) {
                difficultycolumn.IsVisible = true;
            }
            else {
                difficultycolumn.IsVisible = false;
            }
        }

        /// <summary>
        /// dexperiencets likewise drives experiancecolumn.
        /// </summary>
        private void dexperiencets_Click(object sender, EventArgs e) {
            if (dexperiencets.Checked) {
                experiancecolumn.IsVisible = true;
            }
            else {
                experiancecolumn.IsVisible = false;
            }
        }

        private void dglyphts_Click(object sender, EventArgs e) {
            if (dglyphts.Checked) {
                glyphcolumn.IsVisible = true;
            }
            else {
                glyphcolumn.IsVisible = false;
            }
        }

        /// <summary>
        /// drevivets shows or hides revivecolumn in the same way.
        /// </summary>
        private void drevivets_Click(object sender, EventArgs e) {
            if (drevivets.Checked) {
                revivecolumn.IsVisible = true;
            }
            else {
                revivecolumn.IsVisible = false;
            }
        }
    }
}

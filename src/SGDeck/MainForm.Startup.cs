/*
 * Sets up the main card-deck window. The constructor builds the form and a bold header font. The
 * Load handler then reads the cards and collection, sorts each card-type list, builds the card and
 * deck trees, fills the trait combos and autocomplete sources, and sets an initial selection. The
 * string arrays are the fixed choice lists those controls use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using Cards;
using ZedGraph;

namespace SGDeck
{
  public partial class MainForm : Form
  {
    /// <summary>
    /// Trait filter choices, with "All" first and "None" last around the real trait names; both
    /// trait combo boxes start out filled from this hero list.
    /// </summary>
    private string[] hero_traits = { "All", "Ancient", "Asgard", "Jaffa", "NID", "Russian", "SGC", "Tok'ra", "None" };
    private string[] villain_traits = { "All", "Disease", "Goa'uld", "Jaffa", "Ori", "Political", "Replicator", "None" };
    private string[] mission_glyphs = { "All", "Gemini", "Libra", "Orion", "Pisces", "Scorpius", "Triangulum" };
    private string[] adv_cond = { "=", "<=", ">=", "!=" };
    private string[] gt_cond = { "contains", "!contain" };
    /// <summary>
    /// Autocomplete phrases for the four advanced text boxes; several appear in both
    /// capitalisations so either case is offered.
    /// </summary>
    private string[] gt_sel = { "Failure", "Success",
                                  "combat", "science", "culture", "ingenuity",
                                  "combat +", "culture +", "science +", "ingenuity +",
                                  "combat -", "culture -", "science -", "ingenuity -",
                                  "Dominion","Destroy", "destroy", "skills +", "skills -", "skills", "Discard",
                                  "Draw", "draw", "Withdraw", "ready", "Ready", "Incapacitate", "incapacitate",
                                  "stop", "Stop", "Power", "power", "power +", "power -", "gain power",
                                  "Pay", "pay", "Search",
                                  "Gemini", "Libra", "Orion", "Pisces", "Scorpius", "Triangulum",
                                  "Revive Cost +", "Revive Cost -"};

    public MainForm()
    {
      InitializeComponent();
      // Built after InitializeComponent because cardtree only exists once the designer code has
      // run.
      headerfont = new System.Drawing.Font(cardtree.Font.FontFamily, 8, System.Drawing.FontStyle.Bold);
      Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
      // load cards and collection
      load_cards();
      load_collection();
      // Sorting happens after both cards and collection are loaded and before either tree is
      // built.
      characters.Sort();
      events.Sort();
      gears.Sort();
      obstacles.Sort();
      adversarys.Sort();
      missions.Sort();

      // load card database
      load_card_tree();

      // load deck
      load_deck_tree();

      ftrait.Items.Clear();
      fdtrait.Items.Clear();
      ftrait.Items.AddRange(hero_traits);
      fdtrait.Items.AddRange(hero_traits);

      // default values
      cardtree.SelectedNode = cardtree.FindNode(tmodel.GetPath(tmodel.Root.Nodes[0].Nodes[0]));
      // Type-specific toolstrip items start hidden in both the plain and d-prefixed sets.
      revivets.Visible = false;
      glyphts.Visible = false;
      difficultyts.Visible = false;
      Experiencets.Visible = false;
      drevivets.Visible = false;
      dglyphts.Visible = false;
      ddifficultyts.Visible = false;
      dexperiencets.Visible = false;
      advcont1.AutoCompleteCustomSource.AddRange(gt_sel);
      advcont2.AutoCompleteCustomSource.AddRange(gt_sel);
      advcont3.AutoCompleteCustomSource.AddRange(gt_sel);
      advcont4.AutoCompleteCustomSource.AddRange(gt_sel);
    }
  }
}

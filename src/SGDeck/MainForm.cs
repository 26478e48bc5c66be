/*
 * Declares the state of the main window: two TreeViewAdv trees with paired column and NodeTextBox
 * fields, filter and advanced-search controls, menus and context menus, detail labels, two tree
 * models with a selected node for each, and two parallel sets of static integer counters. Only
 * Dispose has a body here; it releases the components container before the base form cleans up.
 */
using System.Windows.Forms;

using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;

namespace SGDeck
{
	/// <summary>
	/// The Mainform of the program
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// Static, so one flag is shared by every MainForm instance rather than held per window; it
		/// starts false until assigned.
		/// </summary>
		static bool ustats;
		StatsForm statsform;

		/// <summary>
		/// The container whose contents Dispose releases; it may be null, which Dispose checks
		/// before using it.
		/// </summary>
		System.ComponentModel.IContainer components;
		TreeViewAdv decktree;
		TreeViewAdv cardtree;
		/// <summary>
		/// Most tree columns come in pairs, one name plain and one ending in 1, and each column
		/// name has a NodeTextBox with the same stem further down, so the field set is laid out
		/// twice.
		/// </summary>
		TreeColumn titlecolumn;
		TreeColumn subtitlecolumn;
		TreeColumn idcolumn;
		TreeColumn traitcolumn;
		TreeColumn costcolumn;
		TreeColumn titlecolumn1;
		TreeColumn subtitlecolumn1;
		TreeColumn idcolumn1;
		TreeColumn traitcolumn1;
		TreeColumn costcolumn1;
		SplitContainer splitContainer1;
		MenuStrip menuStrip;
		ToolStripMenuItem fileToolStripMenuItem;
		ToolStrip toolStrip;
		PictureBox cardimage;
		ComboBox ftrait;
		ComboBox ftype;
		GroupBox groupBox1;
		StatusStrip statusStrip;
		ToolStripButton newToolStripButton;
		ToolStripButton tsopendeck;
		ToolStripButton tssavedeck;
		ToolStripSeparator toolStripSeparator;
		ToolStripStatusLabel tsstatus;
		Label label3;
		Label label1;
		TextBox fcost;
		Label label5;
		ComboBox fcostcondition;
		ToolStripSeparator toolStripSeparator1;
		ToolStripButton tsstats;
		NodeTextBox TitleTextBox1;
		NodeTextBox SubtitleTextBox1;
		NodeTextBox IDTextBox1;
		NodeTextBox TraitTextBox1;
		NodeTextBox CostTextBox1;
		NodeTextBox TitleTextBox;
		NodeTextBox SubtitleTextBox;
		NodeTextBox IDTextBox;
		NodeTextBox TraitTextBox;
		NodeTextBox CostTextBox;
		ToolStripSeparator toolStripSeparator2;
		ToolStripLabel toolStripLabel1;
		ToolStripComboBox fsel;
		ToolStripTextBox findc;
		TreeColumn revivecolumn1;
		TreeColumn difficultycolumn1;
		TreeColumn experiancecolumn1;
		TreeColumn glyphcolumn1;
		NodeTextBox ReviveTextBox1;
		NodeTextBox DifficultyTextBox1;
		NodeTextBox ExperianceTextBox1;
		NodeTextBox GlyphTextBox1;
		ComboBox frarity;
		Label label2;
		TreeColumn quantitycolumn;
		TreeColumn revivecolumn;
		TreeColumn difficultycolumn;
		TreeColumn experiancecolumn;
		TreeColumn glyphcolumn;
		NodeTextBox ReviveTextBox;
		NodeTextBox ExperianceTextBox;
		NodeTextBox DifficultyTextBox;
		NodeTextBox GlyphTextBox;
		NodeTextBox QuantityTextBox;
		GroupBox groupBox2;
		Label label6;
		ComboBox fdtype;
		Label label4;
		ComboBox fdtrait;
		ToolStripButton tsadddeck;
		ToolStripButton tsremovedeck;
		ToolStripMenuItem viewToolStripMenuItem;
		ToolStripMenuItem exitToolStripMenuItem;
		ToolStripMenuItem helpToolStripMenuItem;
		ToolStripMenuItem aboutToolStripMenuItem;
		ToolStripMenuItem tsSaveDeckAs;
		ToolStripLabel tsdeckcount;
		ToolStripButton tsaddcollection;
		ToolStripMenuItem newDeckToolStripMenuItem;
		ToolStripMenuItem openDeckToolStripMenuItem;
		ToolStripMenuItem saveDeckToolStripMenuItem;
		ToolStripSeparator toolStripSeparator3;
		ToolStripMenuItem openCollectionToolStripMenuItem;
		ToolStripSeparator toolStripSeparator4;
		ToolStripMenuItem newCollectionToolStripMenuItem;
		ToolStripButton tsremove;
		TreeColumn quantityColumn1;
		NodeTextBox QuantityTextBox1;
		TextBox fquant;
		ComboBox fquantcond;
		ComboBox fset;
		Label label7;
		ToolStripSeparator toolStripSeparator6;
		Label label8;
		ToolStripMenuItem editToolStripMenuItem;
		ToolStripMenuItem deckToolStripMenuItem;
		ToolStripMenuItem addToolStripMenuItem1;
		ToolStripMenuItem removeToolStripMenuItem1;
		ToolStripMenuItem databaseToolStripMenuItem;
		ToolStripMenuItem addToolStripMenuItem;
		ToolStripMenuItem removeToolStripMenuItem;
		ToolStripMenuItem editToolStripMenuItem1;
		ToolStripMenuItem Optionsts;
		ToolStripMenuItem deckStatisticsToolStripMenuItem;
		ToolStripMenuItem collectionToolStripMenuItem;
		ToolStripMenuItem addToolStripMenuItem2;
		ToolStripMenuItem removeToolStripMenuItem2;
		ToolStripSeparator toolStripSeparator7;
		ToolStripSeparator toolStripSeparator8;
		Label label9;
		TextBox fexp;
		ComboBox fexpcond;
		Button freset;
		Button fadv;
		/// <summary>
		/// The advanced filter is built from four numbered rows of selector, condition and content
		/// boxes, plus three link combo boxes, one fewer than the rows.
		/// </summary>
		ComboBox advsel1;
		ComboBox advcond1;
		ComboBox advcond2;
		ComboBox advlink1;
		TextBox advcont2;
		TextBox advcont1;
		ComboBox advsel2;
		ComboBox advlink2;
		TextBox advcont4;
		TextBox advcont3;
		ComboBox advsel4;
		ComboBox advcond4;
		ComboBox advlink3;
		ComboBox advsel3;
		ComboBox advcond3;
		ComboBox frsel;
		ComboBox fssel;
		Button advfb;
		Panel dpanel;
		Label dcost;
		Label dsubtitle;
		Label dtitle;
		Label dcult;
		Label dTrait;
		Label dingenuity;
		Label dcombat;
		Label dscience;
		Label did;
		Label dgt;
		/// <summary>
		/// A context menu whose items are mirrored by the d-prefixed menu and items declared
		/// further down.
		/// </summary>
		ContextMenuStrip nodeselect;
		ToolStripMenuItem editts;
		ToolStripMenuItem viewts;
		ToolStripMenuItem titlets;
		ToolStripMenuItem subtitlets;
		ToolStripMenuItem traitts;
		ToolStripMenuItem costts;
		ToolStripMenuItem quantityts;
		ToolStripMenuItem idts;
		Label drevive;
		ToolStripMenuItem viewCardImageToolStripMenuItem;
		ToolStripMenuItem addts;
		ToolStripMenuItem difficultyts;
		ToolStripMenuItem Experiencets;
		ToolStripMenuItem glyphts;
		ToolStripMenuItem revivets;
		Label dline;
		Label dexp;
		Label dglyph;
		/// <summary>
		/// Counterpart of nodeselect, with one d-prefixed item for each of its column-named
		/// entries.
		/// </summary>
		ContextMenuStrip dnodeselect;
		ToolStripMenuItem dremovets;
		ToolStripMenuItem dviewts;
		ToolStripMenuItem dcostts;
		ToolStripMenuItem ddifficultyts;
		ToolStripMenuItem dexperiencets;
		ToolStripMenuItem dglyphts;
		ToolStripMenuItem didts;
		ToolStripMenuItem dquantityts;
		ToolStripMenuItem drevivets;
		ToolStripMenuItem dsubtitlets;
		ToolStripMenuItem dtitlets;
		ToolStripMenuItem dtraitts;

		/// <summary>
		/// Two separate models; tmodel and tmodeld are paired in the same way as selectednodec and
		/// selectednoded below.
		/// </summary>
		TreeModel tmodel;
		TreeModel tmodeld;
		TreeNodeAdv selectednodec;
		TreeNodeAdv selectednoded;

		/// <summary>
		/// Static counters start at zero and are shared across all instances, so their values
		/// outlive any single window and are not reset when a new MainForm is created.
		/// </summary>
		static int node_team_num;
		static int node_supp_num;
		static int node_gear_num;
		static int node_event_num;
		static int node_obst_num;
		static int node_adv_num;
		static int node_miss_cult_num;
		static int node_miss_sci_num;
		static int node_miss_comb_num;
		static int node_miss_ing_num;

		/// <summary>
		/// Same ten names with a d prefix, giving a second, independent set of static counts.
		/// </summary>
		static int dnode_team_num;
		static int dnode_supp_num;
		static int dnode_gear_num;
		static int dnode_event_num;
		static int dnode_obst_num;
		static int dnode_adv_num;
		static int dnode_miss_cult_num;
		static int dnode_miss_sci_num;
		static int dnode_miss_comb_num;
		static int dnode_miss_ing_num;

		/// <summary>
		/// Follows the standard dispose pattern. With disposing true the call comes from Dispose
		/// and managed objects may be released. With it false the call comes from the finalizer,
		/// where those objects may already have been finalized, so components is left alone and
		/// only the base class runs. The base call comes last so that the child components are
		/// released before the form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

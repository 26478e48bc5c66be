/*
 * Each fact drives one job of the shared main window through its named controls. It then checks
 * the card and deck trees, the status strip text, or the files written into the fixture folder.
 * The window and its files persist from test to test, so tests that add cards to the deck end by
 * saving it and clicking New. The base constructor resets the filters before each test.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SGDeck.Tests
{
    /// <summary>
    /// One test for each job of the main window, driven through its named controls.
    /// </summary>
    public class JobTests : WindowTest
    {
        public JobTests(AppFixture app) : base(app)
        {
        }

        /// <summary>
        /// Empties the deck the way a user would: save it to a file, then New.
        /// </summary>
        void SaveAndCloseDeck(string file)
        {
            // Sends the save into a file inside Dir, after which New empties the deck. Callers
            // must run this inside Do.
            SetField("deck_path", Path.Combine(App.Dir, file));
            Click("tssavedeck");
            Click("newToolStripButton");
        }

        [Fact]
        public void J1_StartListsTheSampleCardsInTheHeroView()
        {
            Assert.Equal(new[]
            {
                "Character - Team: Colonel Marla Vance, Dr. Ellis Rowe, Teral",
                "Character - Support: Aldren, Mira Castell, Sergeant Dana Pike",
                "Event: Quick Retreat, Unexpected Ally",
                "Gear: Field Scanner, Staff Rifle",
            }, Do(() => Groups("cardtree")));
        }

        [Fact]
        public void J2_TypeAndCostFiltersNarrowTheCardList()
        {
            Do(() => Set("ftype", "Obstacle"));
            // With the type set to Obstacle there is exactly one group, and its title is the text
            // before the colon.
            Assert.Equal("Obstacle", Do(() => Groups("cardtree")).Single().Split(':')[0]);
            Assert.Contains("Senate Inquiry", Do(() => Cards("cardtree")));
            Do(() =>
            {
                // Cost 2 with condition "<=" leaves Collapsing Tunnel as the only sample Obstacle.
                // Senate Inquiry drops out, so its cost is above 2.
                Set("fcost", "2");
                Set("fcostcondition", "<=");
            });
            Assert.Equal(new[] { "Collapsing Tunnel" }, Do(() => Cards("cardtree")));
        }

        [Fact]
        public void J3_AdvancedRowsJoinedByAndOrOrGiveDifferentLists()
        {
            Do(() =>
            {
                // With link "&" both rows must hold, Culture at least 2 and Combat at least 3,
                // which leaves only Colonel Marla Vance.
                Click("fadv");
                Set("advsel1", "Culture");
                Set("advcond1", ">=");
                Set("advcont1", "2");
                Set("advlink1", "&");
                Set("advsel2", "Combat");
                Set("advcond2", ">=");
                Set("advcont2", "3");
                Click("advfb");
            });
            Assert.Equal(new[] { "Colonel Marla Vance" }, Do(() => Cards("cardtree")));
            Do(() =>
            {
                // With "|" either row is enough, and the list grows to all six sample characters,
                // the Team group first and then Support.
                Set("advlink1", "|");
                Click("advfb");
                Click("fadv");
            });
            Assert.Equal(new[] { "Colonel Marla Vance", "Dr. Ellis Rowe", "Teral", "Aldren", "Mira Castell", "Sergeant Dana Pike" },
                         Do(() => Cards("cardtree")));
        }

        [Fact]
        public void J4_FindByTitleSelectsTheCardInTheViewOfItsType()
        {
            // Typing into the findc text box is enough to search. The view switches to the Support
            // type and selects Aldren, and the status shows the title. The box is cleared
            // afterwards.
            Do(() => Item("findc").Text = "Ald");
            Assert.Equal("Support", Do(() => Text("ftype")));
            Assert.Equal("Aldren", Do(() => ((Aga.Controls.Tree.Node)Tree("cardtree").SelectedNode.Tag).Title));
            Assert.Equal("Aldren", Do(() => Item("tsstatus").Text));
            Do(() => Item("findc").Text = "");
        }

        [Fact]
        public void J5_SelectingACardFillsTheDetailsPanel()
        {
            Do(() => Select("cardtree", "Aldren"));
            // The control names line up with the expected texts. Aldren has no Combat value, so
            // dcombat shows the label followed by nothing.
            Assert.Equal(new[] { "Aldren", "Keeper of Records", "Character - Support - Ancient", "Culture: 3", "Combat: ", "Search your deck for a Gear card.", "3U44" },
                         Do(() => new[] { "dtitle", "dsubtitle", "dTrait", "dcult", "dcombat", "dgt", "did" }.Select(Text).ToArray()));
        }

        [Fact]
        public void J6_AColumnToggleHidesAndShowsItsColumn()
        {
            // titlets toggles the Title column, so two clicks bring it back and the next test sees
            // the column again.
            Do(() => Click("titlets"));
            Assert.False(Do(() => Tree("cardtree").Columns.Single(c => c.Header == "Title").IsVisible));
            Do(() => Click("titlets"));
            Assert.True(Do(() => Tree("cardtree").Columns.Single(c => c.Header == "Title").IsVisible));
        }

        [Fact]
        public void J7_AddingACardTwiceCountsTwoAndRemovingItEmptiesTheDeck()
        {
            Do(() =>
            {
                Select("cardtree", "Teral");
                Click("tsadddeck");
                Click("tsadddeck");
            });
            // Quantity is a string on the node. The second add raises the count on the same row,
            // and the status names the subtitle in parentheses.
            Assert.Equal("2", Do(() => Card("decktree", "Teral").Quantity));
            Assert.Equal("Increased the quantity of Teral (Free Warrior) to: 2", Do(() => Item("tsstatus").Text));
            Do(() =>
            {
                Select("decktree", "Teral");
                // A single remove takes Teral out entirely although its quantity was 2, and the
                // deck count drops to 0.
                Click("tsremovedeck");
            });
            Assert.Empty(Do(() => Cards("decktree")));
            Assert.Equal("Cards In Deck: 0", Do(() => Item("tsdeckcount").Text));
            Do(() => SaveAndCloseDeck("j7.xml"));
        }

        [Fact]
        public void J8_ADeckSavedAndOpenedAgainHoldsTheSameCards()
        {
            Do(() =>
            {
                Select("cardtree", "Staff Rifle");
                Click("tsadddeck");
                Click("tsadddeck");
                Select("cardtree", "Mira Castell");
                Click("tsadddeck");
                // A write that fails leaves the deck unsaved.
                SetField("deck_path", Path.Combine(App.Dir, "missing", "j8.xml"));
                Click("tssavedeck");
            });
            // The "missing" folder does not exist, so the write fails. The status shows the app's
            // message as it spells it, and the save button stays enabled.
            Assert.Equal("A problem occured when writing to the xml file", Do(() => Item("tsstatus").Text));
            Assert.True(Do(() => Item("tssavedeck").Enabled));
            Do(() => SaveAndCloseDeck("j8.xml"));
            Assert.Empty(Do(() => Cards("decktree")));
            // What open_deck does once its dialog has given the path.
            Do(() =>
            {
                SetField("deck_path", Path.Combine(App.Dir, "j8.xml"));
                // load_deck runs before load_deck_tree. Both are private instance methods with no
                // arguments, invoked by reflection.
                foreach (string step in new[] { "load_deck", "load_deck_tree" })
                {
                    typeof(MainForm).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, null);
                }
            });
            // Mira Castell comes first because her Character group precedes the Gear group. The
            // count 3 is 1 plus 2.
            Assert.Equal(new[] { "Mira Castell 1", "Staff Rifle 2" },
                         Do(() => Cards("decktree").Select(t => t + " " + Card("decktree", t).Quantity).ToArray()));
            Assert.Equal("Cards In Deck: 3", Do(() => Item("tsdeckcount").Text));
            Do(() => Click("newToolStripButton"));
        }

        [Fact]
        public void J9_ACardAddedToTheCollectionShowsItsOwnedQuantity()
        {
            Do(() =>
            {
                Select("cardtree", "Field Scanner");
                Click("tsaddcollection");
            });
            Assert.Equal("1", Do(() => Card("cardtree", "Field Scanner").Quantity));
            // The collection file is written at once, and the card list's quantity column shows
            // the owned count, 1 for card id 1C40.
            Assert.Contains("<card><id>1C40</id><num>1</num></card>", File.ReadAllText(Path.Combine(App.Dir, "collection.xml")));
        }

        [Fact]
        public void J10_ACardAddedThroughTheAddFormIsListedAndWritten()
        {
            Do(() =>
            {
                Click("addToolStripMenuItem");
                // Single requires exactly one add form to be open. Its fields are searched only
                // among the form's direct children.
                FormAddCard add = Application.OpenForms.OfType<FormAddCard>().Single();
                Control[] fields = add.Controls.Cast<Control>().ToArray();
                fields.Single(c => c.Name == "ctype").Text = "Obstacle";
                fields.Single(c => c.Name == "title").Text = "Falling Rocks";
                fields.Single(c => c.Name == "cost").Text = "5";
                fields.Single(c => c.Name == "Combat").Text = "2";
                fields.Single(c => c.Name == "id").Text = "3C90";
                fields.Single(c => c.Name == "gametext").Text = "combat - 1.";
                ((Button)fields.Single(c => c.Name == "add")).PerformClick();
                add.Close();
                Set("ftype", "Obstacle");
            });
            Assert.Contains("Falling Rocks", Do(() => Cards("cardtree")));
            // Stats that were not filled in are written as empty elements, and carddb.bak must
            // exist beside the database after the write.
            Assert.Contains("<obst><title>Falling Rocks</title><cost>5</cost><cult /><sci /><comb>2</comb><ing /><id>3C90</id><gt>combat - 1.</gt></obst>",
                            File.ReadAllText(Path.Combine(App.Dir, "carddb.xml")));
            Assert.True(File.Exists(Path.Combine(App.Dir, "carddb.bak")));
            // Remove Card with the card list focused and no card selected deletes nothing.
            string db = File.ReadAllText(Path.Combine(App.Dir, "carddb.xml"));
            Do(() =>
            {
                Tree("cardtree").Focus();
                Tree("cardtree").SelectedNode = null;
                Click("removeToolStripMenuItem");
            });
            Assert.Equal(db, File.ReadAllText(Path.Combine(App.Dir, "carddb.xml")));
        }

        [Fact]
        public void J11_TheStatisticsWindowShowsTheDeckTotalsAndRatio()
        {
            Do(() =>
            {
                Select("cardtree", "Teral");
                Click("tsadddeck");
                Click("tsadddeck");
                Select("cardtree", "Field Scanner");
                Click("tsadddeck");
                Set("ftype", "Obstacle");
                Select("cardtree", "Collapsing Tunnel");
                Click("tsadddeck");
                Click("tsstats");
            });
            StatsForm stats = Do(() => Application.OpenForms.OfType<StatsForm>().Single());
            // Teral twice plus Field Scanner make 3 Hero cards and Collapsing Tunnel 1 Villain
            // card, 4 in all. The ratio 1 to 1/3 is shown to two places as 0.33.
            Assert.Equal(new[] { "Total: 4", "Hero: 3", "Villain: 1", "Hero/Villain Ratio = 1:0.33" },
                         Do(() => new[] { "lTotal", "lHero", "lVillain", "lratio" }.Select(n => stats.Controls.Find(n, true).Single().Text).ToArray()));
            Do(() =>
            {
                // The stats window is closed before the deck is saved and cleared.
                stats.Close();
                SaveAndCloseDeck("j11.xml");
            });
        }
    }
}

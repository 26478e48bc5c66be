/*
 * Checks the card program's rules by driving its main window through named controls: the cost,
 * quantity and experience filters, the four joined advanced rows, game-text search, a mission's
 * text in the deck, image lookup, the add-card form and the card database file it writes. Every
 * step that touches controls runs inside Do, and its result is read back through Do. The helpers
 * Set, Select, Click, Cards and Text come from WindowTest. Tests share one AppFixture, so some
 * undo their changes before they end. The statistics are computed on a separate StatsForm fed with
 * lists built in the test, not taken from the window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cards;
using Xunit;

namespace SGDeck.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: the filter conditions, the advanced joins, the
    /// statistics, the card database file and the add form's checks.
    /// </summary>
    public class RuleTests : WindowTest
    {
        public RuleTests(AppFixture app) : base(app)
        {
        }

        /// <summary>
        /// Each row picks a card type, a value box and its condition box, and expects the names in
        /// tree order. For cost 2, "&lt;=" adds the cheaper Mira, Quick Retreat and Field Scanner
        /// to the "=" set. "!=" gives exactly the Hero cards that "=" leaves out.
        /// </summary>
        [Theory]
        [InlineData("Hero", "fcostcondition", "fcost", "=", "2", "Dr. Ellis Rowe, Sergeant Dana Pike, Unexpected Ally, Staff Rifle")]
        [InlineData("Hero", "fcostcondition", "fcost", "<=", "2", "Dr. Ellis Rowe, Mira Castell, Sergeant Dana Pike, Quick Retreat, Unexpected Ally, Field Scanner, Staff Rifle")]
        [InlineData("Hero", "fcostcondition", "fcost", ">=", "2", "Colonel Marla Vance, Dr. Ellis Rowe, Teral, Aldren, Sergeant Dana Pike, Unexpected Ally, Staff Rifle")]
        [InlineData("Hero", "fcostcondition", "fcost", "!=", "2", "Colonel Marla Vance, Teral, Aldren, Mira Castell, Quick Retreat, Field Scanner")]
        [InlineData("Mission", "fquantcond", "fquant", "=", "1", "Reactor Breach")]
        [InlineData("Mission", "fquantcond", "fquant", "<=", "0", "Ruins of Talvan, Ambush at the Gate, The Locked Vault")]
        [InlineData("Mission", "fquantcond", "fquant", ">=", "1", "Reactor Breach")]
        [InlineData("Mission", "fquantcond", "fquant", "!=", "1", "Ruins of Talvan, Ambush at the Gate, The Locked Vault")]
        [InlineData("Mission", "fexpcond", "fexp", "=", "3", "Reactor Breach")]
        [InlineData("Mission", "fexpcond", "fexp", "<=", "3", "Ruins of Talvan, Reactor Breach, Ambush at the Gate")]
        [InlineData("Mission", "fexpcond", "fexp", ">=", "3", "Reactor Breach, The Locked Vault")]
        [InlineData("Mission", "fexpcond", "fexp", "!=", "3", "Ruins of Talvan, Ambush at the Gate, The Locked Vault")]
        [InlineData("Adversary", "fexpcond", "fexp", ">=", "2", "Lord Varek, Prior of the Flame")]
        public void CostQuantityAndExperienceConditions(string type, string condition, string value, string op, string number, string expected)
        {
            // The number goes in before the condition because changing the condition evaluates the
            // value, as NonNumericValues shows.
            Do(() =>
            {
                Set("ftype", type);
                if (type == "Mission")
                {
                    // Adds Reactor Breach to the collection, so it is the only mission the
                    // quantity rows find with quantity 1, and the rest count as 0.
                    Select("cardtree", "Reactor Breach");
                    Click("tsaddcollection");
                }
                Set(value, number);
                Set(condition, op);
            });
            // Joining with ", " lets one inline string state the whole expected tree, order
            // included.
            Assert.Equal(expected, string.Join(", ", Do(() => Cards("cardtree"))));
        }

        [Fact]
        public void NonNumericValues()
        {
            // "=" compares the text; the other conditions need a number.
            Do(() =>
            {
                Set("fcostcondition", "=");
                Set("fcost", "x");
            });
            // With "=", the cost is matched as text, and no card's cost is "x", so the tree comes
            // out empty rather than failing.
            Assert.Empty(Do(() => Cards("cardtree")));
            // Switching to "<=" while "x" is still in the box throws as soon as the condition
            // changes. GetBaseException unwraps whatever Do wraps the error in.
            Assert.IsType<FormatException>(Record.Exception(() => Do(() => Set("fcostcondition", "<="))).GetBaseException());
            // Reset clears the cost filter so that its "x" does not affect the quantity check that
            // follows.
            Do(() => Click("freset"));
            // Unlike cost, the quantity "=" still needs a number, so entering "x" after the
            // condition is set throws at once.
            Assert.IsType<FormatException>(Record.Exception(() => Do(() =>
            {
                Set("fquantcond", "=");
                Set("fquant", "x");
            })).GetBaseException());
        }

        /// <summary>
        /// Four rows on the characters, joined as the links say, "&amp;" before "|":
        /// Culture &gt;= 2 (Colonel, Ellis, Aldren, Mira), Combat &gt;= 3 (Colonel, Teral, Dana),
        /// Science &gt;= 2 (Ellis, Aldren), Ingenuity = 1 (Dana).
        /// </summary>
        [Theory]
        [InlineData("&", "&", "None", "")]
        [InlineData("|", "|", "None", "Colonel Marla Vance, Dr. Ellis Rowe, Teral, Aldren, Mira Castell, Sergeant Dana Pike")]
        [InlineData("&", "|", "None", "Colonel Marla Vance, Dr. Ellis Rowe, Aldren")]
        [InlineData("|", "&", "None", "Colonel Marla Vance, Dr. Ellis Rowe, Aldren, Mira Castell")]
        [InlineData("&", "&", "&", "")]
        [InlineData("&", "|", "&", "Colonel Marla Vance")]
        [InlineData("|", "|", "&", "Colonel Marla Vance, Dr. Ellis Rowe, Teral, Aldren, Mira Castell, Sergeant Dana Pike")]
        [InlineData("|", "&", "|", "Colonel Marla Vance, Dr. Ellis Rowe, Aldren, Mira Castell, Sergeant Dana Pike")]
        [InlineData("|", "&", "&", "Colonel Marla Vance, Dr. Ellis Rowe, Aldren, Mira Castell")]
        [InlineData("&", "&", "|", "Sergeant Dana Pike")]
        [InlineData("&", "|", "|", "Colonel Marla Vance, Dr. Ellis Rowe, Aldren, Sergeant Dana Pike")]
        [InlineData("|", "|", "|", "Colonel Marla Vance, Dr. Ellis Rowe, Teral, Aldren, Mira Castell, Sergeant Dana Pike")]
        public void AdvancedRowsJoin(string link1, string link2, string link3, string expected)
        {
            // Trace for links "&", "|", "None": (Culture & Combat) gives Colonel, Science adds
            // Ellis and Aldren, and "None" leaves the Ingenuity row out. For "&", "&", "|", the
            // first three rows share nobody, so only Dana's Ingenuity remains.
            string[][] rows = { new[] { "Culture", ">=", "2" }, new[] { "Combat", ">=", "3" }, new[] { "Science", ">=", "2" }, new[] { "Ingenuity", "=", "1" } };
            Do(() => ApplyRows(rows, link1, link2, link3));
            Assert.Equal(expected, string.Join(", ", Do(() => Cards("cardtree"))));
        }

        /// <summary>
        /// Fills the four advanced rows (field, condition, value) and their links, then applies them.
        /// </summary>
        void ApplyRows(string[][] rows, params string[] links)
        {
            // Control names are numbered 1 to 4, so row r reads entry r - 1 of rows.
            for (int r = 1; r <= 4; r++)
            {
                Set("advsel" + r, rows[r - 1][0]);
                Set("advcond" + r, rows[r - 1][1]);
                Set("advcont" + r, rows[r - 1][2]);
                // Four rows have only three links between them, so the last row sets none and
                // links needs three entries.
                if (r < 4)
                {
                    Set("advlink" + r, links[r - 1]);
                }
            }
            // Nothing is filtered until advfb is clicked, so all twelve fields are set first.
            Click("advfb");
        }

        /// <summary>
        /// The two joins of four rows that mix "&amp;" and "|" on every card type, each view
        /// showing all its cards or none: rows of "All" are true, rows whose game text contains
        /// "zzz" are false.
        /// </summary>
        [Theory]
        [InlineData("Hero", "&", "|", "&")]
        [InlineData("Hero", "|", "|", "&")]
        [InlineData("Villain", "&", "|", "&")]
        [InlineData("Villain", "|", "|", "&")]
        [InlineData("Mission", "&", "|", "&")]
        [InlineData("Mission", "|", "|", "&")]
        public void AdvancedRowsJoinOnEveryCardType(string view, string link1, string link2, string link3)
        {
            // (All & zzz) | (All & zzz) is false; zzz | All | (zzz & zzz) is true.
            bool[] all = link1 == "&" ? new[] { true, false, true, false } : new[] { false, true, false, false };
            // Reads the whole view before any row is applied, to serve as the expected result when
            // the join is true.
            string[] every = Do(() =>
            {
                Set("ftype", view);
                return Cards("cardtree");
            });
            // Guards against an empty view, which would pass both the all and the none outcome.
            Assert.NotEmpty(every);
            // A true row becomes "All contains zzz" and a false one "Game-Text contains zzz".
            // link2 is always "|" and link3 always "&" here, so only link1 changes the result.
            Do(() => ApplyRows(all.Select(a => new[] { a ? "All" : "Game-Text", "contains", "zzz" }).ToArray(), link1, link2, link3));
            Assert.Equal(link1 == "&" ? new string[0] : every, Do(() => Cards("cardtree")));
        }

        /// <summary>
        /// Only the field and text of row 1 are set, so the first search runs with the condition
        /// row 1 starts with.
        /// </summary>
        [Fact]
        public void GameTextContainsOrNot()
        {
            Do(() =>
            {
                Set("advsel1", "Game-Text");
                Set("advcont1", "Failure");
                Click("advfb");
            });
            // Of the ten cards the Hero cost rows split, only these two have "Failure" in their
            // game text.
            Assert.Equal(new[] { "Quick Retreat", "Staff Rifle" }, Do(() => Cards("cardtree")));
            Do(() =>
            {
                // Flipping just the condition to "!contain" must return the other eight, so the
                // two searches split the same ten cards with no overlap.
                Set("advcond1", "!contain");
                Click("advfb");
            });
            Assert.Equal(new[] { "Colonel Marla Vance", "Dr. Ellis Rowe", "Teral", "Aldren", "Mira Castell", "Sergeant Dana Pike", "Unexpected Ally", "Field Scanner" },
                         Do(() => Cards("cardtree")));
        }

        [Fact]
        public void AMissionInTheDeckShowsItsGameText()
        {
            Do(() =>
            {
                // The deck tree is filtered by its own type box, fdtype, so the mission is only
                // found there after it is set to Mission.
                Set("ftype", "Mission");
                Select("cardtree", "Reactor Breach");
                Click("tsadddeck");
                Set("fdtype", "Mission");
                Select("decktree", "Reactor Breach");
            });
            // dgt shows the game text of the card selected in the deck tree.
            Assert.Equal("Science 8 to succeed. Failure: discard a Gear card.", Do(() => Text("dgt")));
            // Removes the mission again and sets the deck filter back to Hero, so later tests see
            // the deck as it was.
            Do(() =>
            {
                Click("tsremovedeck");
                Set("fdtype", "Hero");
            });
        }

        /// <summary>
        /// The image folder is named after the set the id belongs to. Field Scanner's picture is
        /// found under SG-1 as 1C40.jpg, while Staff Rifle's 3R41 is looked for under Rise of the
        /// Ori.
        /// </summary>
        [Fact]
        public void CardImagesAreFoundByTheSetOfTheirId()
        {
            string folder = Path.Combine(App.Dir, "images", "SG-1");
            Directory.CreateDirectory(folder);
            // A blank 4x4 bitmap is enough, since the test only checks that some image loads.
            using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(4, 4))
            {
                picture.Save(Path.Combine(folder, "1C40.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            Do(() =>
            {
                Select("cardtree", "Field Scanner");
                Click("viewCardImageToolStripMenuItem");
            });
            Assert.NotNull(Do(() => Find<PictureBox>("cardimage").Image));
            Do(() => Select("cardtree", "Staff Rifle"));
            // A missing file is not thrown. It shows in the status strip as the relative path
            // followed by a fixed message.
            Assert.Equal("error loading card:" + Path.Combine("images", "Rise of the Ori", "3R41.jpg") + ". The card image does not exist",
                         Do(() => Item("tsstatus").Text));
            // Clicks the image view item a second time, pairing the click that opened it.
            Do(() => Click("viewCardImageToolStripMenuItem"));
        }

        /// <summary>
        /// The id doubles as the title. Cost is a string, as the card model stores it.
        /// </summary>
        static Character Support(string id, string cost)
        {
            return new Character { id = id, title = id, trait = "Support", cost = cost };
        }

        /// <summary>
        /// FormClose gets an empty delegate so the form can be built without the main window.
        /// Events and adversaries are passed as empty lists because UpdateStats takes every list by
        /// ref. Find searches child controls too, and Single throws when a label name is missing or
        /// appears twice.
        /// </summary>
        static string[] Stats(List<Character> characters, List<Gear> gears, List<Obstacle> obstacles, List<Mission> missions, List<Deck> deck, params string[] labels)
        {
            using (StatsForm stats = new StatsForm { FormClose = delegate { } })
            {
                List<Event> events = new List<Event>();
                List<Adversary> adversarys = new List<Adversary>();
                stats.UpdateStats(ref characters, ref events, ref gears, ref obstacles, ref adversarys, ref missions, ref deck);
                return labels.Select(n => stats.Controls.Find(n, true).Single().Text).ToArray();
            }
        }

        /// <summary>
        /// Deck entries point to cards by id: S is a Support character and O an obstacle. A ratio
        /// of 2 to 5 prints as 0.40:1, equal counts print as 1:1 without decimals, and zero of both
        /// leaves nothing after the "=".
        /// </summary>
        [Theory]
        [InlineData(2, 2, "Hero/Villain Ratio = 1:1")]
        [InlineData(2, 5, "Hero/Villain Ratio = 0.40:1")]
        [InlineData(0, 0, "Hero/Villain Ratio =")]
        public void HeroVillainRatio(ushort heroes, ushort villains, string expected)
        {
            List<Deck> deck = new List<Deck> { new Deck { id = "S", num = heroes }, new Deck { id = "O", num = villains } };
            Assert.Equal(expected, Do(() => Stats(new List<Character> { Support("S", "1") }, new List<Gear>(),
                                                   new List<Obstacle> { new Obstacle { id = "O", cost = "1" } }, new List<Mission>(), deck, "lratio").Single()));
        }

        /// <summary>
        /// Truncating after multiplying by ten: 8 / 3 = 2.67, times 10 is 26.7, truncated to 26,
        /// shown as 2.6.
        /// </summary>
        [Fact]
        public void AverageCostsAreTimesTenAndTruncated()
        {
            // Support: (4 + 2 + 2) / 3 = 2.67 shows 2.6; gear: (1 + 1 + 0) / 3 = 0.67 shows 0.6;
            // missions, each copy counted: difficulty (5 + 5 + 4) / 3 shows 4.6, experience
            // (3 + 3 + 2) / 3 shows 2.6.
            List<Character> characters = new List<Character> { Support("A", "4"), Support("B", "2"), Support("C", "2") };
            List<Gear> gears = new List<Gear> { new Gear { id = "G", cost = "1" }, new Gear { id = "H", cost = "0" } };
            List<Mission> missions = new List<Mission> { new Mission { id = "M", difficulty = "5", experience = "3" },
                                                         new Mission { id = "N", difficulty = "4", experience = "2" } };
            // G and M get two copies, which is why gear and missions each average over three
            // copies while support averages over three cards.
            List<Deck> deck = new[] { "A", "B", "C", "H", "N" }.Select(i => new Deck { id = i, num = 1 }).ToList();
            deck.Add(new Deck { id = "G", num = 2 });
            deck.Add(new Deck { id = "M", num = 2 });
            Assert.Equal(new[] { "Average Cost: 2.6", "Average Cost: 0.6", "Average Difficulty: 4.6", "Average Experience: 2.6" },
                         Do(() => Stats(characters, gears, new List<Obstacle>(), missions, deck, "scost", "gcost", "mavd", "mave")));
        }

        /// <summary>
        /// Single fails if no add form, or more than one, is open, so every test that opens one
        /// closes it.
        /// </summary>
        FormAddCard OpenAddForm()
        {
            Click("addToolStripMenuItem");
            // The add form is looked up among the open forms after the menu click, not passed back
            // by it.
            return Application.OpenForms.OfType<FormAddCard>().Single();
        }

        /// <summary>
        /// Clears every text and combo box except ctype, so values from an earlier attempt cannot
        /// carry into the next. The type is set before the fields, and fields are read as
        /// name/value pairs. Find with false looks only at the form's direct children.
        /// </summary>
        static void Fill(FormAddCard add, string type, params string[] fields)
        {
            foreach (Control field in add.Controls)
            {
                if ((field is TextBox || field is ComboBox) && field.Name != "ctype")
                {
                    field.Text = "";
                }
            }
            add.Controls.Find("ctype", false).Single().Text = type;
            for (int i = 0; i < fields.Length; i += 2)
            {
                add.Controls.Find(fields[i], false).Single().Text = fields[i + 1];
            }
            ((Button)add.Controls.Find("add", false).Single()).PerformClick();
        }

        [Fact]
        public void CardDatabaseLeavesAbsentFieldsOut()
        {
            Do(() =>
            {
                FormAddCard add = OpenAddForm();
                // Only title, cost, id and game text are filled, so the obstacle's four stat
                // fields are left empty.
                Fill(add, "Obstacle", "title", "Loose Scree", "cost", "5", "id", "1C91", "gametext", "Draw a card.");
                add.Close();
            });
            string db = File.ReadAllText(Path.Combine(App.Dir, "carddb.xml"));
            // The obstacle's empty stats are written as empty elements.
            Assert.Contains("<obst><title>Loose Scree</title><cost>5</cost><cult /><sci /><comb /><ing /><id>1C91</id><gt>Draw a card.</gt></obst>", db);
            // Mira's entry goes from sci straight to id, with no comb or ing element at all.
            Assert.Contains("<char><title>Mira Castell</title><sub>Civilian Advisor</sub><trait>Support</trait><cost>1</cost><cult>2</cult><sci>1</sci><id>2C15</id>", db);
            // Read back: Mira follows Aldren (Ancient, no combat) and takes nothing from him.
            Assert.Equal(new string[] { null, null, null }, Do(() => new[] { Card("cardtree", "Mira Castell").Trait, Card("cardtree", "Mira Castell").Combat,
                                                                              Card("cardtree", "Aldren").Combat }));
        }

        [Fact]
        public void AddFormNeedsItsRequiredFieldsAndAFreshId()
        {
            string db = Path.Combine(App.Dir, "carddb.xml");
            string[] statuses = Do(() =>
            {
                FormAddCard add = OpenAddForm();
                List<string> seen = new List<string>();
                // Each of the first four attempts lacks one required field: id, title, glyph or
                // mission type. The last reuses the id 1C40, already held by Field Scanner.
                string[][] attempts =
                {
                    new[] { "Character", "title", "No Id" },
                    new[] { "Character", "id", "1C92" },
                    new[] { "Mission", "title", "No Glyph", "id", "1C93", "mtype", "Combat" },
                    new[] { "Mission", "title", "No Type", "id", "1C94", "glyph", "Orion" },
                    new[] { "Gear", "title", "Second Scanner", "id", "1C40" },
                };
                foreach (string[] attempt in attempts)
                {
                    // Resetting the status before each attempt shows whether that attempt wrote
                    // anything. A rejected attempt that reports nothing leaves "unchanged".
                    Item("tsstatus").Text = "unchanged";
                    Fill(add, attempt[0], attempt.Skip(1).ToArray());
                    seen.Add(Item("tsstatus").Text);
                }
                add.Close();
                return seen.ToArray();
            });
            // Missing required fields are refused without any status message. Only the duplicate
            // id reports one.
            Assert.Equal(new[] { "unchanged", "unchanged", "unchanged", "unchanged", "The card id '1C40' already exists" }, statuses);
            // Both the id-only character and the duplicate gear must be absent from the saved
            // database.
            Assert.DoesNotContain("1C92", File.ReadAllText(db));
            Assert.DoesNotContain("Second Scanner", File.ReadAllText(db));
        }
    }
}

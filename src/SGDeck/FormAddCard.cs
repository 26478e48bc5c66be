/*
 * Collects the fields of one card of six kinds and hands the finished struct to the owner through
 * the public delegate fields. The kind chosen in ctype drives everything:
 * ctype_SelectedIndexChanged enables the controls that kind uses and fills ctrait with the
 * matching trait list, and add_Click reads back only those controls into the matching private
 * struct. An editdata overload fills the controls from an existing card and switches the form into
 * save mode, where a successful click also closes the form. Every close calls FormClose.
 */
using Cards;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SGDeck
{
    public partial class FormAddCard : Form
    {
        /// <summary>
        /// The owner sets these before use. add_Click calls the one that matches the card kind
        /// without a null check, so an unassigned delegate for the chosen kind throws
        /// NullReferenceException when the button is pressed.
        /// </summary>
        public Cards.AddCharacterDelegate AddCharacter;
        public Cards.AddEventDelegate AddEvent;
        public Cards.AddGearDelegate AddGear;
        public Cards.AddAdversaryDelegate AddAdversary;
        public Cards.AddObstacleDelegate AddObstacle;
        public Cards.AddMissionDelegate AddMission;
        public Cards.FormCloseDelegate FormClose;

        /// <summary>
        /// These are reused for every click. Because they are structs, passing one to a delegate
        /// hands over a copy, so overwriting the fields for the next card leaves earlier cards
        /// unchanged.
        /// </summary>
        private Cards.Mission new_mission = new Cards.Mission();
        private Cards.Character new_character = new Cards.Character();
        private Cards.Event new_event = new Cards.Event();
        private Cards.Gear new_gear = new Cards.Gear();
        private Cards.Obstacle new_obstacle = new Cards.Obstacle();
        private Cards.Adversary new_adversary = new Cards.Adversary();

        /// <summary>
        /// ctype_SelectedIndexChanged loads these lists into ctrait: char_type for Character,
        /// hero_traits for Gear and Event, and villain_traits for Adversary and Obstacle. The
        /// leading empty entries let a blank be picked, which add_Click stores as a null assoc.
        /// </summary>
        string[] char_type = { "Team", "Support" };
        string[] hero_traits = { "", "Ancient", "Ancient, Asgard", "Asgard", "Jaffa", "Jaffa, Ancient", "NID", "Russian", "SGC", "Tok'ra" };
        string[] villain_traits = { "", "Disease", "Goa'uld", "Goa'uld, Disease", "Goa'uld, Jaffa", "Goa'uld, Ori", "Jaffa", "Ori", "Political", "Replicator" };
        string[] mission_glyphs = { "Gemini", "Libra", "Orion", "Pisces", "Scorpius", "Triangulum" };

        public FormAddCard()
        {
            InitializeComponent();
            // Uses the icon associated with the running executable as the window icon.
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
            // Routes every close, whether after a save or from the window's close box, to
            // FormClose.
            FormClosing += new FormClosingEventHandler(FormAddCard_FormClosing);

            // chartrait holds the second trait for characters and is filled once here. ctrait
            // stays empty until a card kind is selected.
            chartrait.AutoCompleteCustomSource.Clear();
            chartrait.AutoCompleteCustomSource.AddRange(hero_traits);
            chartrait.Items.Clear();
            chartrait.Items.AddRange(hero_traits);

            ctrait.AutoCompleteCustomSource.Clear();
            ctrait.Items.Clear();
        }

        /// <summary>
        /// Each editdata overload loads a card into the controls and turns Add into Save. add_Click
        /// reads add.Text to decide whether to close afterwards, so the button caption serves as
        /// the mode flag. Only the controls of the given kind are written; the others keep whatever
        /// they held.
        /// </summary>
        public void editdata(Cards.Mission mission)
        {
            Text = "Edit Card";
            add.Text = "Save";

            ctype.Text = "Mission";
            title.Text = mission.title;
            subtitle.Text = mission.subtitle;
            mtype.Text = mission.type;
            diff.Text = mission.difficulty;
            exp.Text = mission.experience;
            glyph.Text = mission.glyph;
            id.Text = mission.id;
            gametext.Text = mission.gt;
        }

        public void editdata(Cards.Character character)
        {
            Text = "Edit Card";
            add.Text = "Save";

            ctype.Text = "Character";
            title.Text = character.title;
            subtitle.Text = character.subtitle;
            // For characters, ctrait holds trait and chartrait holds assoc, whereas for the other
            // kinds ctrait holds assoc. A null assoc shows as empty text and is turned back into
            // null when saved.
            ctrait.Text = character.trait;
            chartrait.Text = character.assoc;
            cost.Text = character.cost;
            Culture.Text = character.culture;
            Science.Text = character.science;
            Combat.Text = character.combat;
            Ingenuity.Text = character.ingenuity;
            id.Text = character.id;
            gametext.Text = character.gt;
        }

        public void editdata(Cards.Event _event)
        {
            Text = "Edit Card";
            add.Text = "Save";

            ctype.Text = "Event";
            title.Text = _event.title;
            ctrait.Text = _event.assoc;
            cost.Text = _event.cost;
            id.Text = _event.id;
            gametext.Text = _event.gt;
        }

        public void editdata(Cards.Gear gear)
        {
            Text = "Edit Card";
            add.Text = "Save";

            ctype.Text = "Gear";
            title.Text = gear.title;
            ctrait.Text = gear.assoc;
            cost.Text = gear.cost;
            id.Text = gear.id;
            gametext.Text = gear.gt;
        }

        public void editdata(Cards.Adversary adversary)
        {
            Text = "Edit Card";
            add.Text = "Save";

            ctype.Text = "Adversary";
            title.Text = adversary.title;
            subtitle.Text = adversary.subtitle;
            ctrait.Text = adversary.assoc;
            cost.Text = adversary.cost;
            Culture.Text = adversary.culture;
            Science.Text = adversary.science;
            Combat.Text = adversary.combat;
            Ingenuity.Text = adversary.ingenuity;
            Revive.Text = adversary.revive;
            id.Text = adversary.id;
            gametext.Text = adversary.gt;
        }

        public void editdata(Cards.Obstacle obstacle)
        {
            Text = "Edit Card";
            add.Text = "Save";

            ctype.Text = "Obstacle";
            title.Text = obstacle.title;
            ctrait.Text = obstacle.assoc;
            cost.Text = obstacle.cost;
            Culture.Text = obstacle.culture;
            Science.Text = obstacle.science;
            Combat.Text = obstacle.combat;
            Ingenuity.Text = obstacle.ingenuity;
            id.Text = obstacle.id;
            gametext.Text = obstacle.gt;
        }

        /// <summary>
        /// Validates the input, copies the controls into the struct of the selected kind, passes it
        /// to the owner, then clears every control. When no case matches ctype.Text, nothing is
        /// sent, but the controls are still cleared.
        /// </summary>
        private void add_Click(object sender, EventArgs e)
        {
            bool requirements_met = true;
            // A mission needs a glyph and a mission type, while every other kind needs a title and
            // an ID. For example, Mission with glyph Orion but an empty mtype fails, and the click
            // then does nothing and shows no message.
            if (ctype.Text == "Mission")
            {
                requirements_met = (glyph.Text != "" && mtype.Text != "");
            }
            else
            {
                requirements_met = (title.Text != "" && id.Text != "");
            }

            if (requirements_met)
            {
                switch (ctype.Text)
                {
                    case "Character":
                        {
                            new_character.title = title.Text;
                            new_character.subtitle = subtitle.Text;
                            new_character.trait = ctrait.Text;
                            // An empty selection is stored as null rather than empty text, as in
                            // every other kind's assoc. trait, by contrast, is kept as typed.
                            if (chartrait.Text == "")
                            {
                                new_character.assoc = null;
                            }
                            else
                            {
                                new_character.assoc = chartrait.Text;
                            }
                            new_character.cost = cost.Text;
                            new_character.culture = Culture.Text;
                            new_character.science = Science.Text;
                            new_character.combat = Combat.Text;
                            new_character.ingenuity = Ingenuity.Text;
                            new_character.id = id.Text;
                            new_character.gt = gametext.Text;
                            AddCharacter(new_character);
                            break;
                        }
                    case "Gear":
                        {
                            new_gear.title = title.Text;
                            if (ctrait.Text == "")
                            {
                                new_gear.assoc = null;
                            }
                            else
                            {
                                new_gear.assoc = ctrait.Text;
                            }
                            new_gear.cost = cost.Text;
                            new_gear.id = id.Text;
                            new_gear.gt = gametext.Text;
                            AddGear(new_gear);
                            break;
                        }
                    case "Event":
                        {
                            new_event.title = title.Text;
                            if (ctrait.Text == "")
                            {
                                new_event.assoc = null;
                            }
                            else
                            {
                                new_event.assoc = ctrait.Text;
                            }
                            new_event.cost = cost.Text;
                            new_event.id = id.Text;
                            new_event.gt = gametext.Text;
                            AddEvent(new_event);
                            break;
                        }
                    case "Adversary":
                        {
                            new_adversary.title = title.Text;
                            new_adversary.subtitle = subtitle.Text;
                            if (ctrait.Text == "")
                            {
                                new_adversary.assoc = null;
                            }
                            else
                            {
                                new_adversary.assoc = ctrait.Text;
                            }
                            new_adversary.cost = cost.Text;
                            new_adversary.culture = Culture.Text;
                            new_adversary.science = Science.Text;
                            new_adversary.combat = Combat.Text;
                            new_adversary.ingenuity = Ingenuity.Text;
                            // Revive is read only here, and Adversary is the only kind that
                            // enables it.
                            new_adversary.revive = Revive.Text;
                            new_adversary.id = id.Text;
                            new_adversary.gt = gametext.Text;
                            AddAdversary(new_adversary);
                            break;
                        }
                    case "Obstacle":
                        {
                            new_obstacle.title = title.Text;
                            if (ctrait.Text == "")
                            {
                                new_obstacle.assoc = null;
                            }
                            else
                            {
                                new_obstacle.assoc = ctrait.Text;
                            }
                            new_obstacle.cost = cost.Text;
                            new_obstacle.culture = Culture.Text;
                            new_obstacle.science = Science.Text;
                            new_obstacle.combat = Combat.Text;
                            new_obstacle.ingenuity = Ingenuity.Text;
                            new_obstacle.id = id.Text;
                            new_obstacle.gt = gametext.Text;
                            AddObstacle(new_obstacle);
                            break;
                        }
                    // A mission passes validation without a title or id, so both may be empty
                    // here.
                    case "Mission":
                        {
                            new_mission.title = title.Text;
                            new_mission.subtitle = subtitle.Text;
                            new_mission.type = mtype.Text;
                            new_mission.difficulty = diff.Text;
                            new_mission.experience = exp.Text;
                            new_mission.glyph = glyph.Text;
                            new_mission.id = id.Text;
                            new_mission.gt = gametext.Text;
                            AddMission(new_mission);
                            break;
                        }
                }
                // Clears every input, including those of other kinds, so the next card starts
                // blank. ctype keeps its value, so several cards of one kind can be entered in a
                // row.
                title.Text = "";
                subtitle.Text = "";
                ctrait.Text = "";
                chartrait.Text = "";
                cost.Text = "";
                Culture.Text = "";
                Science.Text = "";
                Combat.Text = "";
                Ingenuity.Text = "";
                Revive.Text = "";
                id.Text = "";
                mtype.Text = "";
                diff.Text = "";
                exp.Text = "";
                glyph.Text = "";
                gametext.Text = "";

                // In edit mode the form closes after one save, which raises FormClosing and so
                // calls FormClose. In add mode it stays open for the next card.
                if (add.Text == "Save")
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Disables the kind-specific controls first and clears ctrait's list, then each case turns
        /// on only what that kind's struct uses, so fields a kind ignores cannot be edited.
        /// Disabled controls keep their text, but add_Click does not read them for that kind.
        /// </summary>
        private void ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            chartrait.Enabled = false;
            Revive.Enabled = false;
            mtype.Enabled = false;
            diff.Enabled = false;
            exp.Enabled = false;
            glyph.Enabled = false;
            ctrait.Enabled = true;
            cost.Enabled = true;

            ctrait.AutoCompleteCustomSource.Clear();
            ctrait.Items.Clear();
            // If the text matches none of the cases, the reset state above remains and ctrait has
            // no items.
            switch (ctype.Text)
            {
                case "Character":
                    {
                        subtitle.Enabled = true;
                        chartrait.Enabled = true;
                        Culture.Enabled = true;
                        Science.Enabled = true;
                        Combat.Enabled = true;
                        Ingenuity.Enabled = true;
                        ctrait.AutoCompleteCustomSource.AddRange(char_type);
                        ctrait.Items.AddRange(char_type);
                        break;
                    }
                case "Gear":
                    {
                        subtitle.Enabled = false;
                        Culture.Enabled = false;
                        Science.Enabled = false;
                        Combat.Enabled = false;
                        Ingenuity.Enabled = false;
                        ctrait.AutoCompleteCustomSource.AddRange(hero_traits);
                        ctrait.Items.AddRange(hero_traits);
                        break;
                    }
                case "Event":
                    {
                        subtitle.Enabled = false;
                        Culture.Enabled = false;
                        Science.Enabled = false;
                        Combat.Enabled = false;
                        Ingenuity.Enabled = false;
                        ctrait.AutoCompleteCustomSource.AddRange(hero_traits);
                        ctrait.Items.AddRange(hero_traits);
                        break;
                    }
                case "Adversary":
                    {
                        subtitle.Enabled = true;
                        Culture.Enabled = true;
                        Science.Enabled = true;
                        Combat.Enabled = true;
                        Ingenuity.Enabled = true;
                        Revive.Enabled = true;
                        ctrait.AutoCompleteCustomSource.AddRange(villain_traits);
                        ctrait.Items.AddRange(villain_traits);
                        break;
                    }
                case "Obstacle":
                    {
                        subtitle.Enabled = false;
                        Culture.Enabled = true;
                        Science.Enabled = true;
                        Combat.Enabled = true;
                        Ingenuity.Enabled = true;
                        ctrait.AutoCompleteCustomSource.AddRange(villain_traits);
                        ctrait.Items.AddRange(villain_traits);
                        break;
                    }
                // Missions take no trait or cost, so ctrait and cost, enabled above, are switched
                // off again here.
                case "Mission":
                    {
                        subtitle.Enabled = true;
                        Culture.Enabled = false;
                        Science.Enabled = false;
                        Combat.Enabled = false;
                        Ingenuity.Enabled = false;
                        mtype.Enabled = true;
                        diff.Enabled = true;
                        exp.Enabled = true;
                        glyph.Enabled = true;
                        ctrait.Enabled = false;
                        cost.Enabled = false;
                        break;
                    }
            }
        }

        private void FormAddCard_Load(object sender, EventArgs e)
        {
            // Preselects Character so a kind-specific layout is in place from the start, and keeps
            // the form above other windows.
            ctype.Text = "Character";
            TopMost = true;
        }

        /// <summary>
        /// Tells the owner the form is going away. The call is unconditional, so the owner must
        /// assign FormClose.
        /// </summary>
        private void FormAddCard_FormClosing(object sender, EventArgs e)
        {
            FormClose();
        }
    }
}

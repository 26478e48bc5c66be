/*
 * Reads and writes the XML files behind the form: the card database carddb.xml in the current
 * directory, a deck file at deck_path, and a collection file whose path is kept under
 * HKEY_CURRENT_USER\SGDeck as "Collection Path". load_cards fills six lists, one per card kind. It
 * tracks the card's outer tag and the field tag inside it, fills one shared record per kind, and
 * adds that record at the card's end tag. Deck and collection files are flat lists of card
 * elements holding id and num. Each writer first moves any existing file to a .bak copy and then
 * writes the whole list again. new_collection and open_collection store a chosen path in the
 * registry, and load_collection reads it back from there before opening the file.
 */
using Cards;
using System;
using System.Xml;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Win32;

namespace SGDeck{
    public partial class MainForm : System.Windows.Forms.Form{
        /**
          * Load cards
          */
        private void load_cards(){
            // The reader is declared outside the try so the finally block can close it however the
            // loop ends.
            XmlTextReader xmlReader = null;
            // Any failure, from a missing file to malformed XML, ends the load with only a status
            // message, and cards already added to the lists stay in them.
            try{
                // The relative name resolves against the process's current directory, which is why
                // the file dialogs below set RestoreDirectory.
                xmlReader = new XmlTextReader("carddb.xml");
                // With no resolver set, external resources such as a DTD are not fetched while
                // reading.
                xmlReader.XmlResolver = null;
                // element holds the card kind being read, or the last top-level tag such as "v",
                // and subelement holds the field inside the card; together they route each text
                // node to one property.
                string element = "";
                string subelement = "";

                //read xml
                while(xmlReader.Read()){
                    switch(xmlReader.NodeType){
                        case XmlNodeType.Element:
                            // Once element names a card kind, every further start tag is a field
                            // of that card, so only subelement changes until the card's end tag
                            // clears element. Example: tags db, v, char, title give element "db",
                            // then "v", then "char" (because "v" is not a card kind), then
                            // subelement "title".
                            if(element == "char" || element == "adver" || element == "gear" || element == "event" || element == "obst" || element == "mission"){
                                subelement = xmlReader.Name;
                            }
                            else{
                                // Outside a card the tag name replaces element; this is how the
                                // root, the version tag and each card's own tag are taken.
                                element = xmlReader.Name;
                            }
                            break;
                        case XmlNodeType.Text:
                            //read db version
                            switch(element){
                                // The end tag of "v" does not clear element, but the next start
                                // tag replaces it because "v" is not a card kind.
                                case "v": carddb_version = xmlReader.Value; break;
                            }

                            //read characters
                            if(element == "char"){
                                // Field tags not listed for a kind fall through and their text is
                                // ignored.
                                switch(subelement){
                                    // Text is assigned as a string with no parsing, so costs and
                                    // stats are kept exactly as written in the file.
                                    case "title": character.title = xmlReader.Value; break;
                                    case "sub": character.subtitle = xmlReader.Value; break;
                                    case "trait": character.trait = xmlReader.Value; break;
                                    case "assoc": character.assoc = xmlReader.Value; break;
                                    case "cost": character.cost = xmlReader.Value; break;
                                    case "cult": character.culture = xmlReader.Value; break;
                                    case "sci": character.science = xmlReader.Value; break;
                                    case "comb": character.combat = xmlReader.Value; break;
                                    case "ing": character.ingenuity = xmlReader.Value; break;
                                    case "id": character.id = xmlReader.Value; break;
                                    case "gt": character.gt = xmlReader.Value; break;
                                }
                            }

                                    //read adversarys
                                    if(element == "adver"){
                                        // Adversaries take the same fields as characters except
                                        // "trait", and add "rev" for revive.
                                        switch(subelement){
                                            case "title": adversary.title = xmlReader.Value; break;
                                            case "sub": adversary.subtitle = xmlReader.Value; break;
                                            case "assoc": adversary.assoc = xmlReader.Value; break;
                                            case "cost": adversary.cost = xmlReader.Value; break;
                                            case "cult": adversary.culture = xmlReader.Value; break;
                                            case "sci": adversary.science = xmlReader.Value; break;
                                            case "comb": adversary.combat = xmlReader.Value; break;
                                            case "ing": adversary.ingenuity = xmlReader.Value; break;
                                            case "rev": adversary.revive = xmlReader.Value; break;
                                            case "id": adversary.id = xmlReader.Value; break;
                                            case "gt": adversary.gt = xmlReader.Value; break;
                                        }
                                    }

                                    //read gears
                                    if(element == "gear"){
                                        // Gear and events carry only title, assoc, cost, id and
                                        // gt.
                                        switch(subelement){
                                            case "title": gear.title = xmlReader.Value; break;
                                            case "assoc": gear.assoc = xmlReader.Value; break;
                                            case "cost": gear.cost = xmlReader.Value; break;
                                            case "id": gear.id = xmlReader.Value; break;
                                            case "gt": gear.gt = xmlReader.Value; break;
                                        }
                                    }

                                    //read events
                                    if(element == "event"){
                                        switch(subelement){
                                            case "title": eventc.title = xmlReader.Value; break;
                                            case "assoc": eventc.assoc = xmlReader.Value; break;
                                            case "cost": eventc.cost = xmlReader.Value; break;
                                            case "id": eventc.id = xmlReader.Value; break;
                                            case "gt": eventc.gt = xmlReader.Value; break;
                                        }
                                    }

                                    //read obstacles
                                    if(element == "obst")
                                    {
                                        // Obstacles have the four stats but no subtitle.
                                        switch (subelement)
                                        {
                                            case "title": obstacle.title = xmlReader.Value; break;
                                            case "assoc": obstacle.assoc = xmlReader.Value; break;
                                            case "cost": obstacle.cost = xmlReader.Value; break;
                                            case "cult": obstacle.culture = xmlReader.Value; break;
                                            case "sci": obstacle.science = xmlReader.Value; break;
                                            case "comb": obstacle.combat = xmlReader.Value; break;
                                            case "ing": obstacle.ingenuity = xmlReader.Value; break;
                                            case "id": obstacle.id = xmlReader.Value; break;
                                            case "gt": obstacle.gt = xmlReader.Value; break;
                                        }
                                    }

                                    //read missions
                                    if(element == "mission"){
                                        switch(subelement){
                                            case "title": mission.title = xmlReader.Value; break;
                                            // A mission's location is kept in its subtitle
                                            // property; write_carddb writes it back under "loc".
                                            case "loc": mission.subtitle = xmlReader.Value; break;
                                            case "type": mission.type = xmlReader.Value; break;
                                            case "diff": mission.difficulty = xmlReader.Value; break;
                                            case "exp": mission.experience = xmlReader.Value; break;
                                            case "glyph": mission.glyph = xmlReader.Value; break;
                                            case "id": mission.id = xmlReader.Value; break;
                                            case "gt": mission.gt = xmlReader.Value; break;
                                        }
                                    }
                            break;
                        case XmlNodeType.EndElement:
                            // Only the end tags of the six card kinds are acted on. End tags of
                            // fields leave element set, so the next field tag is still taken as a
                            // subelement.
                            switch(xmlReader.Name){
                                // element is cleared so the next start tag is read as a new card
                                // kind or top-level tag rather than as a field.
                                case "char": //end of character ... save it
                                    element = "";
                                    characters.Add(character);
                                        // Every field is set back to null so that a field missing
                                        // from the next card, such as an optional assoc or stat,
                                        // stays null and does not show this card's value.
                                        // write_carddb relies on that null to leave such elements
                                        // out.
                                        character.title = null;
                                        character.subtitle = null;
                                        character.trait = null;
                                        character.assoc = null;
                                        character.cost = null;
                                        character.culture = null;
                                        character.science = null;
                                        character.combat = null;
                                        character.ingenuity = null;
                                        character.id = null;
                                        character.gt = null;
                                    break;
                                        // The same reset applies to adversaries, including revive,
                                        // which characters do not have.
                                        case "adver": //end of adversary ... save it
                                            element = "";
                                            adversarys.Add(adversary);
                                                adversary.title = null;
                                                adversary.subtitle = null;
                                                adversary.assoc = null;
                                                adversary.cost = null;
                                                adversary.culture = null;
                                                adversary.science = null;
                                                adversary.combat = null;
                                                adversary.ingenuity = null;
                                                adversary.id = null;
                                                adversary.revive = null;
                                                adversary.gt = null;
                                            break;
                                        case "gear": //end of gear ... save it
                                            element = "";
                                            gears.Add(gear);
                                                gear.title = null;
                                                gear.assoc = null;
                                                gear.cost = null;
                                                gear.id = null;
                                                gear.gt = null;
                                            break;
                                        case "event": //end of event ... save it
                                            element = "";
                                            events.Add(eventc);
                                                eventc.title = null;
                                                eventc.assoc = null;
                                                eventc.cost = null;
                                                eventc.id = null;
                                                eventc.gt = null;
                                            break;
                                                case "obst": //end of obstacle ... save it
                                                    element = "";
                                                    obstacles.Add(obstacle);
                                                        obstacle.title = null;
                                                        obstacle.assoc = null;
                                                        obstacle.cost = null;
                                                        obstacle.culture = null;
                                                        obstacle.science = null;
                                                        obstacle.combat = null;
                                                        obstacle.ingenuity = null;
                                                        obstacle.id = null;
                                                        obstacle.gt = null;
                                                    break;
                                // Missions reset all eight of their fields, since their tag set
                                // differs from the other kinds.
                                case "mission": //end of mission ... save it
                                    element = "";
                                    missions.Add(mission);
                                        mission.title = null;
                                        mission.subtitle = null;
                                        mission.type = null;
                                        mission.difficulty = null;
                                        mission.experience = null;
                                        mission.glyph = null;
                                        mission.id = null;
                                        mission.gt = null;
                                    break;
                            }
                            break;
                        // Read does not stop on attribute nodes, so this case never does anything.
                        case XmlNodeType.Attribute:
                            break;
                    }
                }
                //close xml
                xmlReader.Close();
            } catch {tsstatus.Text = "A problem occured when loading the database"; }
            finally { if(xmlReader != null){ xmlReader.Close(); } }
        }

        /**
          * Load deck
          */
        private void load_deck(){
            // Declared outside the try for the same reason as in load_cards.
            XmlTextReader xmlReader = null;
            try{
                xmlReader = new XmlTextReader(deck_path);
                xmlReader.XmlResolver = null;
                // One level of tag tracking is enough because deck files are flat: card elements,
                // each holding id and num.
                string element = "";

                //clear deck
                deck.Clear();

                //read xml
                while(xmlReader.Read()){
                    // The deck is already cleared at this point, so a failed read leaves only the
                    // cards added before the failure.
                    switch(xmlReader.NodeType){
                        case XmlNodeType.Element:
                            element = xmlReader.Name;
                            break;
                        case XmlNodeType.Text:
                            switch(element){
                                // _deck is one record filled in place and is not reset between
                                // cards, so a card without its own id or num keeps the value read
                                // for the card before it.
                                case "id": _deck.id = xmlReader.Value;
                                    break;
                                // Convert.ToUInt16 throws for text that is not a whole number from
                                // 0 to 65535, for example "70000" or "-1". The catch then reports
                                // the failure.
                                case "num": _deck.num = Convert.ToUInt16(xmlReader.Value);
                                    break;
                            }
                            break;
                        case XmlNodeType.EndElement:
                            // A card is added at its end tag, after both fields have been read, so
                            // id and num may appear in either order.
                            if(xmlReader.Name == "card"){ deck.Add(_deck); }
                            break;
                        case XmlNodeType.Attribute:
                            break;
                    }
                }

                //close xml
                xmlReader.Close();
            } catch {tsstatus.Text = "A problem occured when loading the deck"; }
            finally { if(xmlReader != null){ xmlReader.Close(); } }
        }

        // creates a new collection file
        private bool new_collection()
        {
            // Returns true only when the user picked a file and no step threw. Cancelling returns
            // false and leaves collection_path and the registry unchanged.
            try
            {
                // HKEY_CURRENT_USER\SGDeck\Collection Path

                SaveFileDialog saveFileDialog = new SaveFileDialog();

                // "\\" opens the dialog at the root of the current drive.
                saveFileDialog.InitialDirectory = "\\";
                saveFileDialog.Filter = "xml files (*.xml)|*.xml";
                saveFileDialog.FilterIndex = 1;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, which keeps the relative "carddb.xml" in load_cards and write_carddb
                // pointing at the same file.
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.Title = "New Collection";
                // DefaultExt adds .xml when the typed name has no extension.
                saveFileDialog.DefaultExt = ".xml";

                if(saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    collection_path = saveFileDialog.FileName;

                    // CreateSubKey opens the key if it exists and creates it otherwise. The path
                    // stored here is the one load_collection reads on the next start.
                    RegistryKey key = Registry.CurrentUser.CreateSubKey("SGDeck");
                    key.SetValue("Collection Path", collection_path);
                    key.Close();

                    // A new collection starts empty in memory. The file itself is written only by
                    // write_collection, here at once, so that load_collection and the next start
                    // find it.
                    collection.Clear();
                    // write_collection does not throw; it reports its own errors only in the
                    // status bar.
                    write_collection();
                    tsstatus.Text = "New Collection Created";
                    return true;
                }
                return false;
            }
            catch
            {
                tsstatus.Text = "A problem occured when creating the collection file";
                return false;
            }
        }

        // loads the collection xml file
        private void load_collection()
        {
            // Declared outside the try so the finally block can close it.
            XmlTextReader xmlReader = null;
            try
            {
                // load registry key
                RegistryKey key;
                // CreateSubKey makes the key exist even on a first run. GetValue returns null when
                // "Collection Path" was never stored, and the as cast also gives null for a value
                // that is not a string.
                key = Registry.CurrentUser.CreateSubKey("SGDeck");
                collection_path = key.GetValue("Collection Path") as string;
                key.Close();

                // check that collection xml exists
                if(!System.IO.File.Exists(collection_path))
                {
                    // File.Exists returns false for a null or empty path as well, so a missing
                    // registry value also leads to this prompt.
                    tsstatus.Text = "Cant locate the collection xml file .... ";
                    DialogResult dr = MessageBox.Show("Could not locate the collection data file. Create a new collection? (Yes)" +
                        "\nOr locate a collection file later? (No)" ,
                        "Locate Collection File?",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1);

                    // On Yes, new_collection stores a new path and writes an empty collection
                    // file, and the method then continues below and reads that file back.
                    if(dr == System.Windows.Forms.DialogResult.Yes) //create new db
                    {
                        if(!new_collection())
                        {
                            tsstatus.Text = "Could not load collection data";
                            return;
                        }
                    }
                    else // will need to locate it later
                    {
                        // On No, the in-memory collection is left as it was, and collection_path
                        // keeps whatever the registry held.
                        tsstatus.Text = "Could not load collection data";
                        return;
                    }
                }

                // kk .. if we get here we have the registry key & file with the collection data
                // load the info into the list
                xmlReader = new XmlTextReader(collection_path);
                xmlReader.XmlResolver = null;
                string element = "";
                // temp is one record reused for every card. Its id and quantity are overwritten
                // field by field and it is added at each card end tag, so a card lacking one of
                // the fields keeps the previous card's value.
                Collection temp = new Collection();
                // Clearing comes after the existence check, so declining or failing to create a
                // collection leaves the previous list in memory.
                collection.Clear();

                //read xml
                while(xmlReader.Read())
                {
                    // The status is set to "Collection loaded" only after the whole file has been
                    // read without an exception.
                    switch(xmlReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            element = xmlReader.Name;
                            break;
                        case XmlNodeType.Text:
                            switch(element)
                            {
                                case "id": temp.id = xmlReader.Value;
                                    break;
                                // A num that is not a whole number from 0 to 65535 throws here,
                                // and the load stops with only the cards read so far.
                                case "num": temp.quantity = Convert.ToUInt16(xmlReader.Value);
                                    break;
                            }
                            break;
                        case XmlNodeType.EndElement:
                            // The root tag's name is never checked; only card, id and num matter.
                            if(xmlReader.Name == "card"){ collection.Add(temp); }
                            break;
                        case XmlNodeType.Attribute:
                            break;
                    }
                }

                //close xml
                xmlReader.Close();

                // done, printout status msg
                tsstatus.Text = "Collection loaded";

            }
            catch
            {
                tsstatus.Text = "A problem occured when loading collection info";
            }
            finally
            {
                if(xmlReader != null){ xmlReader.Close(); }
            }
        }

        /// <summary>
        /// Returns true when a file was chosen. Only the path is stored: the file is not read here,
        /// and load_collection later takes the path from the same registry value.
        /// </summary>
        private bool open_collection()
        {
            try
            {
                // += appends to whatever the status already shows. A chosen file or an exception
                // replaces the text below, but on cancel the appended text stays.
                tsstatus.Text += "Opening Collection";
                OpenFileDialog openFileDialog = new OpenFileDialog();

                // The dialog is set up the same way as in new_collection, including
                // RestoreDirectory to keep the current directory for carddb.xml.
                openFileDialog.InitialDirectory = "\\";
                openFileDialog.Filter = "xml files (*.xml)|*.xml";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                openFileDialog.Title = "Open Collection";
                openFileDialog.DefaultExt = ".xml";

                if(openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    collection_path = openFileDialog.FileName;

                    // This is the same key and value name that new_collection writes and
                    // load_collection reads.
                    RegistryKey key = Registry.CurrentUser.CreateSubKey("SGDeck");
                    key.SetValue("Collection Path", collection_path);
                    key.Close();
                    tsstatus.Text = "Collection Loaded";
                    return true;
                }
                return false;
            }
            catch
            {
                tsstatus.Text = "A problem occured when loading the collection file";
                return false;
            }
        }

        /**
          * Write DB
          */
        private void write_carddb() {
            XmlTextWriter xmlWriter = null;
            // Any exception, including one from the backup steps, is rethrown as an
            // ApplicationException with the original in its message, so callers must catch it. If
            // the failure comes after the move, carddb.bak still holds the previous database.
            try {
                //create backup
                DateTime dt = System.DateTime.Now;
                // The old carddb.bak is deleted first because File.Move throws when the
                // destination exists. The move also requires carddb.xml to exist; otherwise it
                // throws before anything is written.
                if(System.IO.File.Exists("carddb.bak")){ System.IO.File.Delete("carddb.bak"); }
                System.IO.File.Move("carddb.xml", "carddb.bak");

                //create xml
                xmlWriter = new XmlTextWriter("carddb.xml", null);
                // No WriteStartDocument is called, so the file has no XML declaration. Passing a
                // null encoding to the writer gives UTF-8.
                xmlWriter.WriteStartElement("db");

                //write info
                carddb_version = dt.Day + "/" + dt.Month + "/" + dt.Year;
                    // The version comes from the time taken before the backup: day, month and year
                    // with no zero padding. For example, day 5 of month 3 gives "5/3/" followed by
                    // the year. load_cards reads it back as plain text.
                    xmlWriter.WriteElementString("v", carddb_version);

                //write characters
                for(int i = 0; i < characters.Count; i++){
                    // The kinds are written in this fixed order, but load_cards recognises each
                    // card by its own tag, so the order of kinds does not matter when reading.
                    xmlWriter.WriteStartElement("char");
                        // title, sub, trait, cost, id and gt are always written. A null value
                        // becomes an element with no text, which load_cards reads back as null
                        // because no text node follows it.
                        xmlWriter.WriteElementString("title", characters.ElementAt(i).title);
                        xmlWriter.WriteElementString("sub", characters.ElementAt(i).subtitle);
                        xmlWriter.WriteElementString("trait", characters.ElementAt(i).trait);
                        // Only assoc and the four stats are left out when null. Because load_cards
                        // resets every field after each card, an absent element reloads as null
                        // again.
                        if(characters.ElementAt(i).assoc != null){
                            xmlWriter.WriteElementString("assoc", characters.ElementAt(i).assoc);
                        }
                        xmlWriter.WriteElementString("cost", characters.ElementAt(i).cost);
                        if(characters.ElementAt(i).culture != null){
                            xmlWriter.WriteElementString("cult", characters.ElementAt(i).culture);
                        }
                        if(characters.ElementAt(i).science != null){
                            xmlWriter.WriteElementString("sci", characters.ElementAt(i).science);
                        }
                        if(characters.ElementAt(i).combat != null){
                            xmlWriter.WriteElementString("comb", characters.ElementAt(i).combat);
                        }
                        if(characters.ElementAt(i).ingenuity != null){
                            xmlWriter.WriteElementString("ing", characters.ElementAt(i).ingenuity);
                        }
                        xmlWriter.WriteElementString("id", characters.ElementAt(i).id);
                        xmlWriter.WriteElementString("gt", characters.ElementAt(i).gt);
                    xmlWriter.WriteEndElement();
                }

                //write events
                for(int i = 0; i < events.Count; i++){
                    // For events only assoc is optional; every other field is always written.
                    xmlWriter.WriteStartElement("event");
                        xmlWriter.WriteElementString("title", events.ElementAt(i).title);
                        if(events.ElementAt(i).assoc != null){
                            xmlWriter.WriteElementString("assoc", events.ElementAt(i).assoc);
                        }
                        xmlWriter.WriteElementString("cost", events.ElementAt(i).cost);
                        xmlWriter.WriteElementString("id", events.ElementAt(i).id);
                        xmlWriter.WriteElementString("gt", events.ElementAt(i).gt);
                    xmlWriter.WriteEndElement();
                }

                //write Gear
                for(int i = 0; i < gears.Count; i++){
                    xmlWriter.WriteStartElement("gear");
                        xmlWriter.WriteElementString("title", gears.ElementAt(i).title);
                        if(gears.ElementAt(i).assoc != null){
                            xmlWriter.WriteElementString("assoc", gears.ElementAt(i).assoc);
                        }
                        xmlWriter.WriteElementString("cost", gears.ElementAt(i).cost);
                        xmlWriter.WriteElementString("id", gears.ElementAt(i).id);
                        xmlWriter.WriteElementString("gt", gears.ElementAt(i).gt);
                    xmlWriter.WriteEndElement();
                }

                //write Adversaries
                for(int i = 0; i < adversarys.Count; i++){
                    // Adversaries are written like characters without trait, and rev is always
                    // written.
                    xmlWriter.WriteStartElement("adver");
                        xmlWriter.WriteElementString("title", adversarys.ElementAt(i).title);
                        xmlWriter.WriteElementString("sub", adversarys.ElementAt(i).subtitle);
                        if(adversarys.ElementAt(i).assoc != null){
                            xmlWriter.WriteElementString("assoc", adversarys.ElementAt(i).assoc);
                        }
                        xmlWriter.WriteElementString("cost", adversarys.ElementAt(i).cost);
                        if(adversarys.ElementAt(i).culture != null){
                            xmlWriter.WriteElementString("cult", adversarys.ElementAt(i).culture);
                        }
                        if(adversarys.ElementAt(i).science != null){
                            xmlWriter.WriteElementString("sci", adversarys.ElementAt(i).science);
                        }
                        if(adversarys.ElementAt(i).combat != null){
                            xmlWriter.WriteElementString("comb", adversarys.ElementAt(i).combat);
                        }
                        if(adversarys.ElementAt(i).ingenuity != null){
                            xmlWriter.WriteElementString("ing", adversarys.ElementAt(i).ingenuity);
                        }
                        xmlWriter.WriteElementString("rev", adversarys.ElementAt(i).revive);
                        xmlWriter.WriteElementString("id", adversarys.ElementAt(i).id);
                        xmlWriter.WriteElementString("gt", adversarys.ElementAt(i).gt);
                    xmlWriter.WriteEndElement();
                }

                //write Obstacle
                for(int i = 0; i < obstacles.Count; i++){
                    // Obstacles follow the character pattern without sub and trait.
                    xmlWriter.WriteStartElement("obst");
                        xmlWriter.WriteElementString("title", obstacles.ElementAt(i).title);
                        if(obstacles.ElementAt(i).assoc != null){
                            xmlWriter.WriteElementString("assoc", obstacles.ElementAt(i).assoc);
                        }
                        xmlWriter.WriteElementString("cost", obstacles.ElementAt(i).cost);
                        if(obstacles.ElementAt(i).culture != null){
                            xmlWriter.WriteElementString("cult", obstacles.ElementAt(i).culture);
                        }
                        if(obstacles.ElementAt(i).science != null){
                            xmlWriter.WriteElementString("sci", obstacles.ElementAt(i).science);
                        }
                        if(obstacles.ElementAt(i).combat != null){
                            xmlWriter.WriteElementString("comb", obstacles.ElementAt(i).combat);
                        }
                        if(obstacles.ElementAt(i).ingenuity != null){
                            xmlWriter.WriteElementString("ing", obstacles.ElementAt(i).ingenuity);
                        }
                        xmlWriter.WriteElementString("id", obstacles.ElementAt(i).id);
                        xmlWriter.WriteElementString("gt", obstacles.ElementAt(i).gt);
                    xmlWriter.WriteEndElement();
                }

                //write missions
                for(int i = 0; i < missions.Count; i++){
                    // Every mission field is written. The subtitle goes under "loc", matching what
                    // load_cards reads into subtitle.
                    xmlWriter.WriteStartElement("mission");
                        xmlWriter.WriteElementString("title", missions.ElementAt(i).title);
                        xmlWriter.WriteElementString("loc", missions.ElementAt(i).subtitle);
                        xmlWriter.WriteElementString("type", missions.ElementAt(i).type);
                        xmlWriter.WriteElementString("diff", missions.ElementAt(i).difficulty);
                        xmlWriter.WriteElementString("exp", missions.ElementAt(i).experience);
                        xmlWriter.WriteElementString("glyph", missions.ElementAt(i).glyph);
                        xmlWriter.WriteElementString("id", missions.ElementAt(i).id);
                        xmlWriter.WriteElementString("gt", missions.ElementAt(i).gt);
                    xmlWriter.WriteEndElement();
                }
                // This closes the db root. Close then flushes the writer and releases the file.
                xmlWriter.WriteEndElement();
                xmlWriter.Close();
            } catch(Exception e) { throw new System.ApplicationException("A problem occured when writing to the xml file:\n" + e); }
            finally { if(xmlWriter != null){ xmlWriter.Close(); } }
        }

        /**
          * Write deck
          */
        private bool write_deck(){
            // Returns false after setting the status on any failure; save_deck_as uses that result
            // to turn the save button back on.
            try{
                //create backup
                if(System.IO.File.Exists(deck_path + ".bak")){ System.IO.File.Delete(deck_path + ".bak"); }
                // Unlike write_carddb, a missing file is allowed here, so the first save of a new
                // deck also works. For a deck_path of C:\d\a.xml the copy is C:\d\a.xml.bak.
                if(System.IO.File.Exists(deck_path)){ System.IO.File.Move(deck_path, deck_path + ".bak"); }

                //create xml
                XmlTextWriter xmlWriter = new XmlTextWriter(deck_path, null);
                // Formatting.None writes the file without indentation; load_deck only reads
                // element and text nodes, so layout does not matter to it.
                xmlWriter.Formatting = Formatting.None;
                xmlWriter.WriteStartElement("deck");

                //write deck
                for(int i = 0; i < deck.Count; i++){
                    // Each entry is a card element holding id then num, the form load_deck reads.
                    // num is written in decimal, which Convert.ToUInt16 parses back.
                    xmlWriter.WriteStartElement("card");
                        xmlWriter.WriteElementString("id", deck.ElementAt(i).id);
                        xmlWriter.WriteElementString("num", deck.ElementAt(i).num.ToString());
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
                xmlWriter.Close();
                return true;
            } catch { tsstatus.Text = "A problem occured when writing to the xml file"; return false; }
        }

        /**
        * Write collection
        */
        private void write_collection()
        {
            // The layout matches write_deck under a "collection" root, with quantity stored as num
            // so load_collection reads it back. Failures only set the status and are not returned
            // to the caller.
            try
            {
                //create backup
                if(System.IO.File.Exists(collection_path + ".bak"))
                { System.IO.File.Delete(collection_path + ".bak"); }
                // A path just chosen in new_collection has no file yet, so no backup is made and
                // only the new file is written.
                if(System.IO.File.Exists(collection_path))
                { System.IO.File.Move(collection_path, collection_path + ".bak"); }

                //create xml
                XmlTextWriter xmlWriter = new XmlTextWriter(collection_path, null);
                xmlWriter.Formatting = Formatting.None;
                // load_collection does not check this root name; it looks only at card, id and
                // num.
                xmlWriter.WriteStartElement("collection");

                //write collection
                for(int i = 0; i < collection.Count; i++)
                {
                    xmlWriter.WriteStartElement("card");
                        xmlWriter.WriteElementString("id", collection.ElementAt(i).id);
                        xmlWriter.WriteElementString("num", collection.ElementAt(i).quantity.ToString());
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
                xmlWriter.Close();
            }
            catch { tsstatus.Text = "A problem occured when writing to the xml file"; }
        }

        /**
          * Close deck
          */
        private void deck_close(){
            //close deck, new deck
            deck_path = "";
            // The deck list and its path are emptied together, and the save button is turned off
            // because there is no file left to save to.
            deck.Clear();
            tssavedeck.Enabled = false;
        }

        /**
          * Save deck
          */
        private void save_deck_as(){
            // The dialog starts at the drive root and restores the current directory afterwards,
            // as in new_collection.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = "\\";
            saveFileDialog.Filter = "xml files (*.xml)|*.xml";
            saveFileDialog.FilterIndex = 1 ;
            saveFileDialog.RestoreDirectory = true ;
            saveFileDialog.Title = "Save Deck As";
            saveFileDialog.DefaultExt = ".xml";
            

            // On cancel nothing changes, deck_path included.
            if(saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK){
                //set deck path
                deck_path = saveFileDialog.FileName;

                //save deck
                tssavedeck.Enabled = false;
                // write_deck reports its own failures in the status bar. The save button then comes
                // back on, and the title and status lines below are left as they were.
                if(!write_deck()){
                    // deck_path stays set to the chosen file even though the write failed.
                    tssavedeck.Enabled = true;
                    return;
                }

                //update ui
                string[] parts = saveFileDialog.FileName.Split('\\', '/');
                this.Text = "SGDeck - " + parts.Last();
                tsstatus.Text = "Loaded " + parts.Last() + " deck";
            }
        }
    }
}

/*
 * Defines the card records the deck editor passes around and the delegate types its forms use to
 * hand cards and notices to each other. Each card kind is a struct whose values, numeric ones
 * included, are all kept as strings, and each sorts by title alone.
 */
using System;

namespace Cards
{
    /// <summary>
    /// FormAddCard calls the Add delegates with a finished card, and calls FormCloseDelegate when
    /// it closes.
    /// </summary>
    public delegate void AddEventDelegate(Event evt);
    public delegate void AddGearDelegate(Gear gear);
    public delegate void AddObstacleDelegate(Obstacle obstacle);
    public delegate void AddMissionDelegate(Mission mission);
    public delegate void AddCharacterDelegate(Character character);
    public delegate void AddAdversaryDelegate(Adversary adversary);
    public delegate void UpdateTypesDelegate();
    public delegate void NotifyRemovedDelegate(int index);
    public delegate void NotifyAddedDelegate();
    public delegate void FormCloseDelegate();

    /// <summary>
    /// As a struct, a Mission is copied on assignment and when passed to a delegate, so a
    /// receiver's copy is unaffected by later changes to the sender's.
    /// </summary>
    public struct Mission : IComparable<Mission>
    {
        public string title;
        public string subtitle;
        public string type;
        public string difficulty;
        public string experience;
        public string glyph;
        public string gt;
        public string id;
        public int CompareTo(Mission other)
        {
            // Uses string.CompareTo, a culture-sensitive comparison. Two cards with equal titles
            // compare as equal whatever their id. A default struct has a null title, so calling
            // CompareTo on it throws NullReferenceException.
            return title.CompareTo(other.title);
        }
    }

    public struct Event : IComparable<Event>
    {
        public string title;
        public string assoc;
        public string cost;
        public string gt;
        public string id;
        public int CompareTo(Event other)
        {
            return title.CompareTo(other.title);
        }
    }

    public struct Gear : IComparable<Gear>
    {
        public string title;
        public string assoc;
        public string cost;
        public string gt;
        public string id;
        public int CompareTo(Gear other)
        {
            return title.CompareTo(other.title);
        }
    }

    public struct Obstacle : IComparable<Obstacle>
    {
        public string title;
        public string assoc;
        public string cost;
        public string culture;
        public string science;
        public string combat;
        public string ingenuity;
        public string gt;
        public string id;
        public int CompareTo(Obstacle other)
        {
            return title.CompareTo(other.title);
        }
    }

    /// <summary>
    /// FormAddCard fills trait and assoc from two separate combo boxes and stores an empty assoc as
    /// null.
    /// </summary>
    public struct Character : IComparable<Character>
    {
        public string title;
        public string subtitle;
        public string trait;
        public string assoc;
        public string cost;
        public string culture;
        public string science;
        public string combat;
        public string ingenuity;
        public string gt;
        public string id;
        public int CompareTo(Character other)
        {
            return title.CompareTo(other.title);
        }
    }

    public struct Adversary : IComparable<Adversary>
    {
        public string title;
        public string subtitle;
        public string assoc;
        public string cost;
        public string culture;
        public string science;
        public string combat;
        public string ingenuity;
        public string revive;
        public string gt;
        public string id;
        public int CompareTo(Adversary other)
        {
            return title.CompareTo(other.title);
        }
    }
}

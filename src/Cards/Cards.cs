/*
 * Value records pairing a card id with a deck or owned count.
 */
namespace Cards {
    public struct Deck {
        public string id;
        public ushort num;
    }

    public struct Collection {
        public string id;
        public ushort quantity;
    }
}

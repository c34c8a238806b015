namespace App
{
    public sealed partial class GridControl
    {
        public sealed partial class SaveContext
        {
            /// <summary>The run's session: the origin its states start from, and its items (one per channel).</summary>
            public RunSession Session = new RunSession();
        }

        public sealed class RunSession
        {
            public Quantity Origin;
            public readonly ItemList Items = new ItemList();

            /// <summary>The session's items by channel; an item is made the first time its channel is asked for.</summary>
            public sealed class ItemList
            {
                private readonly System.Collections.Generic.List<Item> items = new System.Collections.Generic.List<Item>();

                public Item this[int index]
                {
                    get
                    {
                        while (items.Count <= index)
                        {
                            items.Add(new Item());
                        }
                        return items[index];
                    }
                }
            }

            /// <summary>A channel's item: the kind of message it last ended with.</summary>
            public sealed class Item
            {
                public ContentPage.MessageKind Kind;
            }
        }
    }
}

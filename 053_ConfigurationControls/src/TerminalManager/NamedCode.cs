using System.Collections.Generic;

namespace TerminalManager
{
    /// <summary>
    /// A terminal setting whose value is one of a fixed list of coded items; Value is the item chosen.
    /// Items are equal when their codes are equal, so items of two lists with the same code compare equal.
    /// </summary>
    public class NamedCode
    {
        public sealed class Item
        {
            public Item(int code, string name)
            {
                Code = code;
                Name = name;
            }

            public int Code { get; }

            public string Name { get; }

            public override bool Equals(object obj) => obj is Item other && other.Code == Code;

            public override int GetHashCode() => Code;

            public override string ToString() => Name;

            public static bool operator ==(Item a, Item b) => a is null ? b is null : a.Equals(b);

            public static bool operator !=(Item a, Item b) => !(a == b);
        }

        /// <summary>The setting is left as the terminal has it.</summary>
        public static readonly Item NoChange = new Item(-1, nameof(NoChange));

        protected NamedCode(params Item[] items)
        {
            Items = items;
        }

        public IList<Item> Items { get; }

        public Item Value { get; set; } = NoChange;
    }

    public enum HwIDCode
    {
        HyPAS5,
        Samsung2019,
        RICOH2019,
        RICOH_SDK_J,
        SDK_ES4,
        SDK_ES5,
        HW10_ASR,
        HW11_IR_ASR,
        NV100_TCP
    }
}

using System;
using System.ComponentModel;

namespace ISFramework.Model
{
    /// <summary>
    /// Base of every entity. Two items are equal when they are of one type and carry the same key; an item
    /// without a key equals only itself. IsNull marks the placeholder that stands for "no value" in a list.
    /// </summary>
    [Serializable]
    public abstract class Item
    {
        [Browsable(false)]
        public virtual bool IsNull { get; set; }

        /// <summary>The key as an object; null or the default value while the item is not stored.</summary>
        [Browsable(false)]
        public abstract object KeyValue { get; }

        [Browsable(false)]
        public virtual bool HasKey
        {
            get
            {
                object key = KeyValue;
                return key != null && !key.Equals(string.Empty) && !key.Equals(0) && !key.Equals(0L);
            }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            Item other = obj as Item;
            if (other == null || !HasKey || !other.HasKey)
            {
                return false;
            }
            Type mine = GetType(), theirs = other.GetType();
            return (mine.IsAssignableFrom(theirs) || theirs.IsAssignableFrom(mine)) && KeyValue.Equals(other.KeyValue);
        }

        public override int GetHashCode()
        {
            return HasKey ? KeyValue.GetHashCode() : base.GetHashCode();
        }

        public static bool operator ==(Item left, Item right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(Item left, Item right)
        {
            return !(left == right);
        }
    }

    /// <summary>An item whose key is of type TKey.</summary>
    [Serializable]
    public abstract class Item<TKey> : Item
    {
        public virtual TKey Key { get; set; }

        public override object KeyValue
        {
            get { return Key; }
        }

        public override string ToString()
        {
            return Convert.ToString(Key);
        }
    }
}

/*
 * Pairs display text with a typed value, so list controls show the text while the value travels
 * with the item.
 */
namespace SelmeNia
{
    public class ListBoxItem<T>
    {
        string text;
        T value;

        public ListBoxItem(string text, T value)
        {
            this.text = text;
            this.value = value;
        }

        public override string ToString()
        {
            return text;
        }

        public T Value
        {
            get { return value; }
        }
    }
}

namespace SelmeNia
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Extensions for user interface.
    /// </summary>
    public static class UIExtensions
    {
        /// <summary>
        /// Sets the SelectedValue for a combo box
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="combo">The combo.</param>
        /// <param name="value">The value.</param>
        public static void SetSelectedValue<T>(this ComboBox combo, T value)
        {
            // Every item must be a ListBoxItem<T>, or the cast throws InvalidCastException. When
            // no item matches, the current selection is left unchanged.
            var item = combo.Items.Cast<ListBoxItem<T>>()
                .Where(i => i.Value.Equals(value))
                .FirstOrDefault();

            if (item != null)
            {
                combo.SelectedItem = item;
            }
        }
        
        /// <summary>
        /// Gets the value of the ListBoxItem that is currently selected
        /// </summary>
        /// <param name="combo">The combo.</param>
        /// <returns></returns>
        public static T GetSelectedValue<T>(this ComboBox combo)
        {
            // The cast throws if the selected item is a ListBoxItem of another type. With nothing
            // selected the result is default(T), so 0 for an int cannot be told apart from a real
            // 0.
            var item = (ListBoxItem<T>)combo.SelectedItem;

            if (item != null)
            {
                return item.Value;
            }

            return default(T);
        }

        /// <summary>
        /// Determines whether the combo contains an item.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="combo">The combo.</param>
        /// <param name="itemToFind">The item to find.</param>
        /// <returns>
        ///     <c>true</c> if combo contains item; otherwise, <c>false</c>.
        /// </returns>
        public static bool Contains<T>(this ComboBox combo, T itemToFind)
        {
            // The same rules apply as in SetSelectedValue: every item must be a ListBoxItem<T>
            // with a non-null Value.
            foreach (ListBoxItem<T> item in combo.Items)
            {
                if (item.Value.Equals(itemToFind))
                {
                    return true;
                }
            }

            return false;
        }
    }
}

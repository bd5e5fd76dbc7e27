using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using TerminalManager;

namespace ConfigurationControls
{
    /// <summary>
    /// Drop-down list of the items of a NamedCode, headed by NamedCode.NoChange. Value is null while
    /// NoChange is selected; SelectedItem is the selected item itself.
    /// </summary>
    public sealed class NamedCodeSelector : UserControl
    {
        private readonly ComboBox comboBox = new ComboBox();
        private readonly ObservableCollection<NamedCode.Item> items = new ObservableCollection<NamedCode.Item> { NamedCode.NoChange };
        private NamedCode dataSource;

        public NamedCodeSelector()
        {
            comboBox.ItemsSource = items;
            comboBox.SelectedIndex = 0;
            comboBox.SelectionChanged += (s, e) =>
            {
                if (comboBox.SelectedItem is NamedCode.Item item) ItemSelectedCallback?.Invoke(item);
            };
            Content = comboBox;
        }

        public Action<NamedCode.Item> ItemSelectedCallback { get; set; }

        public NamedCode DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                items.Clear();
                items.Add(NamedCode.NoChange);
                foreach (var item in value.Items) items.Add(item);
                comboBox.SelectedIndex = 0;
            }
        }

        public NamedCode.Item SelectedItem
        {
            get => comboBox.SelectedItem as NamedCode.Item;
            set => Select(value ?? NamedCode.NoChange);
        }

        public NamedCode.Item Value
        {
            get => SelectedItem == NamedCode.NoChange ? null : SelectedItem;
            set => Select(value ?? NamedCode.NoChange);
        }

        private void Select(NamedCode.Item item)
        {
            // A code the list does not name (e.g. read from a terminal) is added so it can be shown.
            int index = items.IndexOf(item);
            if (index < 0)
            {
                items.Add(item);
                index = items.Count - 1;
            }
            comboBox.SelectedIndex = index;
        }
    }
}

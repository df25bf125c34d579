/*
 * Shows three sample messages in two grids that share one collection, with the Telerik grid hiding
 * spam through ExcludeSpamFilter. The button flips Spam on every message, and an ItemChanged
 * handler sets a new filter on the filtered grid each time an item changes.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

using Telerik.Windows.Controls.GridView;
using GridViewColumnSortState;

namespace Ticket218030_Refiltering
{
    public partial class Page : UserControl
    {
        public Page()
        {
            InitializeComponent();

            ObservableItemCollection<Message> data = new ObservableItemCollection<Message>();

            data.Add(new Message() { Sender = "cat@mail.example", Subject = "Cats are cool", Spam = true });
            data.Add(new Message() { Sender = "mouse@mail.example", Subject = "Mice are cool", Spam = false });
            data.Add(new Message() { Sender = "dog@mail.example", Subject = "Dogs are cool", Spam = true });

            this.telerikGrid.ItemsSource = data;
            // Both grids point at the same collection, so edits made through editingGrid change
            // the objects telerikGrid filters.
            this.editingGrid.ItemsSource = data;

            telerikGrid.FilterDescription = new ExcludeSpamFilter();

            // A fresh filter instance is assigned on every item change, so the filter is set again
            // after each toggle.
            data.ItemChanged += (sender, e) =>
            {
                telerikGrid.FilterDescription = new ExcludeSpamFilter();
            };
        }

        private void changeButton_Click(object sender, RoutedEventArgs e)
        {
            // With the sample data, one click makes cat and dog non-spam and mouse spam, so the
            // filtered grid then lists cat and dog instead of mouse.
            foreach (Message message in this.editingGrid.ItemsSource)
            {
                message.Spam = !message.Spam;
            }
        }


    }

    public class ExcludeSpamFilter : FilterDescription
    {
        public override bool SatisfiesFilter(object dataItem)
        {
            // Any item that is not a Message makes this cast throw.
            Message message = (Message)dataItem;
            return message.Spam == false;
        }
    }
}

// Stand-in for Telerik's GridView assembly on WPF's DataGrid.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Data;

namespace Telerik.Windows.Controls.GridView
{
    public abstract class FilterDescription
    {
        public abstract bool SatisfiesFilter(object dataItem);
    }
}

namespace Telerik.Windows.Data
{
    public class ObservableItemCollection<T> : ObservableCollection<T> where T : INotifyPropertyChanged
    {
        public event EventHandler ItemChanged;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.PropertyChanged += (sender, e) => this.ItemChanged?.Invoke(sender, e);
        }
    }
}

namespace Telerik.Windows.Controls
{
    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            this.IsReadOnly = true;
        }

        public new IEnumerable ItemsSource
        {
            get { return base.ItemsSource; }
            // Unlike Telerik's RadGridView, which accepts any IEnumerable, this stub casts to
            // IList before wrapping, so other sources throw.
            set { base.ItemsSource = new ListCollectionView((IList)value); }
        }

        public GridView.FilterDescription FilterDescription
        {
            set { this.Items.Filter = value.SatisfiesFilter; }
        }
    }
}

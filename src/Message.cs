/*
 * Holds a message's sender, subject and spam flag; each setter stores the new value and then
 * raises PropertyChanged with that property's name, so listeners such as an
 * ObservableItemCollection see every edit.
 */
using System.ComponentModel;

namespace GridViewColumnSortState
{
    public class Message : INotifyPropertyChanged
    {
        private string sender;
        private string subject;
        private bool spam;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Sender
        {
            get { return this.sender; }
            set { this.sender = value; this.OnPropertyChanged("Sender"); }
        }

        public string Subject
        {
            get { return this.subject; }
            set { this.subject = value; this.OnPropertyChanged("Subject"); }
        }

        public bool Spam
        {
            get { return this.spam; }
            // The event fires on every assignment, even when the value is unchanged.
            set { this.spam = value; this.OnPropertyChanged("Spam"); }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call skips raising when nothing has subscribed.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

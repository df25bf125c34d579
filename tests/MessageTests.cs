/*
 * Tests that clearing a message's spam flag raises ItemChanged with that message as sender, and
 * that ExcludeSpamFilter rejects the message before and accepts it after.
 */
using GridViewColumnSortState;
using Telerik.Windows.Data;
using Ticket218030_Refiltering;
using Xunit;

public class MessageTests
{
    [Fact]
    public void SpamEditRaisesItemChangedAndPassesTheFilter()
    {
        Message spam = new Message() { Spam = true };
        Message mail = new Message() { Spam = false };
        ObservableItemCollection<Message> data = new ObservableItemCollection<Message>() { spam, mail };
        ExcludeSpamFilter filter = new ExcludeSpamFilter();
        Assert.False(filter.SatisfiesFilter(spam));
        Assert.True(filter.SatisfiesFilter(mail));

        // This stays null unless the handler runs, so the Assert.Same below fails if no event
        // arrived.
        object changed = null;
        data.ItemChanged += (sender, e) => changed = sender;
        spam.Spam = false;

        Assert.Same(spam, changed);
        Assert.True(filter.SatisfiesFilter(spam));
    }
}

/*
 * Tests StatusFlags through its StatusBase type, and checks that SetProgress puts its message and
 * detail into labels and its value into the progress bar.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Alnofen.Tests;

public class StatusAndProgressTests
{
    [Fact]
    public void StatusFlagsAnswersThroughStatusBase()
    {
        StatusBase status = new StatusFlags(true, false);

        Assert.True(status.IsSelectable);
        Assert.False(status.IsExpandable);
    }

    [Fact]
    public void ProgressDialogShowsMessageDetailAndValue()
    {
        using var dialog = new ProgressDialog();
        dialog.SetProgress("Reading", "layer 3 of 4", 75);

        var texts = dialog.Controls.OfType<Label>().Select(label => label.Text).ToArray();
        Assert.Contains("Reading", texts);
        Assert.Contains("layer 3 of 4", texts);
        // Single throws unless the dialog holds exactly one ProgressBar.
        Assert.Equal(75, dialog.Controls.OfType<ProgressBar>().Single().Value);
    }
}

/*
 * Form subclass whose two labels and progress bar are readonly fields, assignable only during
 * construction.
 */
using System.Windows.Forms;

/// <summary>
/// 用于显示进度的对话框。
/// </summary>
internal sealed class ProgressDialog : Form
{
    private readonly Label messageLabel;
    private readonly Label detailLabel;
    private readonly ProgressBar progressBar;

    /// <summary>
    /// 创建对话框及其两个标签和进度条（0 到 100）。
    /// </summary>
    public ProgressDialog()
    {
        messageLabel = new Label { Dock = DockStyle.Top };
        detailLabel = new Label { Dock = DockStyle.Top };
        progressBar = new ProgressBar { Dock = DockStyle.Bottom, Minimum = 0, Maximum = 100 };
        Controls.AddRange(new Control[] { detailLabel, messageLabel, progressBar });
    }

    /// <summary>
    /// 更新消息、详细信息和进度值。
    /// </summary>
    public void SetProgress(string message, string detail, int value)
    {
        messageLabel.Text = message;
        detailLabel.Text = detail;
        progressBar.Value = value;
    }
}

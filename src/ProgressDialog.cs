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
}

// Replaces the maker's library PdbSyncLib: the status form that shows an operation's progress.
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PdbSyncLib;
public class OperationProgress
{
    public string Message { get; }
    public int? Percent { get; }
    public object? Tag { get; }

    public OperationProgress( string message, int? percent, object? tag )
    {
        Message = message;
        Percent = percent;
        Tag = tag;
    }
}

public class StatusForm : Form
{
    private readonly TextBox m_Output = new() { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
    private readonly ProgressBar m_Progress = new() { Dock = DockStyle.Bottom };
    private readonly Button m_Close = new() { Text = "Close", Dock = DockStyle.Bottom, Enabled = false };
    private readonly TaskCompletionSource<bool> m_Closed = new();

    /// <summary>
    /// Made on the UI thread, so reports from any thread reach the form there.
    /// </summary>
    public IProgress<OperationProgress> ProgressMarshaller { get; }

    public StatusForm( object? tag )
    {
        Tag = tag;
        ClientSize = new Size( 420, 240 );
        Controls.Add( m_Output );
        Controls.Add( m_Progress );
        Controls.Add( m_Close );
        m_Close.Click += ( sender, e ) => Close();
        FormClosed += ( sender, e ) => m_Closed.TrySetResult( true );
        ProgressMarshaller = new Progress<OperationProgress>( progress =>
        {
            PrintLine( progress.Message );
            if ( progress.Percent is int percent )
                m_Progress.Value = percent;
        } );
    }

    /// <summary>
    /// Set when the operation has ended: the user may close the form.
    /// </summary>
    public bool IsComplete { set => m_Close.Enabled = value; }

    public void PrintLine( string line ) => m_Output.AppendText( line + Environment.NewLine );

    public Task WaitForUserClose() => m_Closed.Task;
}

/*
 * These tests check how MainAppContext handles its JSON command line. With only LocalDatabase, it
 * shows a MainForm titled with that path until the form closes. With PipeName as well, it serves
 * that pipe until the client disconnects. With PipeName but no database, it warns and never opens
 * the pipe. Malformed JSON throws from the constructor. The pipe test waits on ThreadExit alone,
 * without running a message loop.
 */
using Newtonsoft.Json;
using System;
using System.IO.Pipes;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PdbDatabaseUtility.Tests;
public class MainAppContextTests
{
    [Fact]
    public void StandAloneStartShowsTheMainWindowUntilItCloses()
    {
        bool exited = false;
        Ui.Run( () =>
        {
            MainAppContext context = new( new[] { "{\"LocalDatabase\":\"/tmp/x/Local.mdf\"}" } );
            // This handler is attached before Run so the loop's end is recorded, and it is checked
            // after Ui.Run returns.
            context.ThreadExit += ( sender, e ) => exited = true;
            Application.Run( context );
        },
        () =>
        {
            MainForm form = Ui.Open<MainForm>();
            // The MainForm constructor appends " - " and the path to the title.
            Assert.EndsWith( " - /tmp/x/Local.mdf", form.Text );
            form.Close();
            return true;
        } );
        Assert.True( exited );
    }

    [Fact]
    public void MainWindowOpensCommitChangesWhichItsButtonsAndEscapeClose()
    {
        CommitChangesForm? committed = null, canceled = null;
        // Even with no arguments at all, the main window opens.
        Ui.Run( () => Application.Run( new MainAppContext( new string[0] ) ),
            () => Ui.Click( Ui.Open<MainForm>(), "Commit Changes..." ),
            () => Ui.Click( committed = Ui.Open<CommitChangesForm>(), "Commit Changes" ),
            () => Ui.Open<CommitChangesForm>() == null && Ui.Click( Ui.Open<MainForm>(), "Commit Changes..." ),
            () => Ui.Click( canceled = Ui.Open<CommitChangesForm>(), "Cancel" ),
            () => Ui.Open<CommitChangesForm>() == null && Ui.Click( Ui.Open<MainForm>(), "Commit Changes..." ),
            () =>
            {
                // Escape pressed in the description box, handed on as the message loop does
                TextBox? description = Ui.Open<CommitChangesForm>()?.Controls.OfType<TextBox>().Single();
                if ( description == null )
                    return false;
                // The key is passed through PreProcessMessage, as the message loop dispatches
                // keys, so the form's own key handling sees it. It is posted so that the timer
                // step returns first.
                Message escape = Message.Create( description.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.Escape, IntPtr.Zero );
                description.BeginInvoke( (Action)( () => description.PreProcessMessage( ref escape ) ) );
                return true;
            },
            () =>
            {
                if ( Ui.Open<CommitChangesForm>() != null )
                    return false;
                Ui.Open<MainForm>().Close();
                return true;
            } );
        // The steps captured these forms, and their DialogResult is read after the forms have
        // closed.
        Assert.Equal( DialogResult.OK, committed.DialogResult );
        Assert.Equal( DialogResult.Cancel, canceled.DialogResult );
    }

    [Fact]
    public void OperationsHostEndsTheThreadWhenTheApplicationLeaves()
    {
        using ManualResetEventSlim exited = new();
        // The JSON object is split across two arguments, and the test expects them to be read as
        // one.
        MainAppContext context = new( new[] { "{\"PipeName\":\"pdb-test-host\",", "\"LocalDatabase\":\"/tmp/x/Local.mdf\"}" } );
        context.ThreadExit += ( sender, e ) => exited.Set();

        using ( NamedPipeClientStream application = new( ".", "pdb-test-host" ) )
        {
            application.Connect( 10000 );
            // While the client stays connected, the thread must not exit within 500 ms.
            Assert.False( exited.Wait( 500 ) );
        }
        // Disposing the client makes the host's read return 0, which ends its task and then the
        // thread.
        Assert.True( exited.Wait( 10000 ) );
    }

    [Fact]
    public void PipeModeWithoutLocalDatabaseWarnsAndEnds()
    {
        Ui.Run( () => Application.Run( new MainAppContext( new[] { "{\"PipeName\":\"pdb-test-none\"}" } ) ),
            () => Ui.Click( Ui.Open( form => form.Text == "RaldaVo Enhanced Sync" ), "OK" ) );

        using NamedPipeClientStream application = new( ".", "pdb-test-none" );
        // No server is ever created under this name, so the connection attempt times out.
        Assert.Throws<TimeoutException>( () => application.Connect( 500 ) );
    }

    [Fact]
    public void InvalidJsonThrows()
    {
        Assert.ThrowsAny<JsonException>( () => new MainAppContext( new[] { "{\"PipeName\":" } ) );
    }
}

using Newtonsoft.Json;
using System;
using System.IO.Pipes;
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
            context.ThreadExit += ( sender, e ) => exited = true;
            Application.Run( context );
        },
        () =>
        {
            MainForm form = Ui.Open<MainForm>();
            Assert.EndsWith( " - /tmp/x/Local.mdf", form.Text );
            form.Close();
            return true;
        } );
        Assert.True( exited );
    }

    [Fact]
    public void MainWindowOpensCommitChanges()
    {
        Ui.Run( () => Application.Run( new MainAppContext( new string[0] ) ),
            () => Ui.Click( Ui.Open<MainForm>(), "Commit Changes..." ),
            () =>
            {
                CommitChangesForm? form = Ui.Open<CommitChangesForm>();
                if ( form == null )
                    return false;
                form.Close();
                return true;
            },
            () =>
            {
                Ui.Open<MainForm>().Close();
                return true;
            } );
    }

    [Fact]
    public void OperationsHostEndsTheThreadWhenTheApplicationLeaves()
    {
        using ManualResetEventSlim exited = new();
        MainAppContext context = new( new[] { "{\"PipeName\":\"pdb-test-host\",", "\"LocalDatabase\":\"/tmp/x/Local.mdf\"}" } );
        context.ThreadExit += ( sender, e ) => exited.Set();

        using ( NamedPipeClientStream application = new( ".", "pdb-test-host" ) )
        {
            application.Connect( 10000 );
            Assert.False( exited.Wait( 500 ) );
        }
        Assert.True( exited.Wait( 10000 ) );
    }

    [Fact]
    public void PipeModeWithoutLocalDatabaseWarnsAndEnds()
    {
        Ui.Run( () => Application.Run( new MainAppContext( new[] { "{\"PipeName\":\"pdb-test-none\"}" } ) ),
            () => Ui.Click( Ui.Open( form => form.Text == "RaldaVo Enhanced Sync" ), "OK" ) );

        using NamedPipeClientStream application = new( ".", "pdb-test-none" );
        Assert.Throws<TimeoutException>( () => application.Connect( 500 ) );
    }

    [Fact]
    public void InvalidJsonThrows()
    {
        Assert.ThrowsAny<JsonException>( () => new MainAppContext( new[] { "{\"PipeName\":" } ) );
    }
}

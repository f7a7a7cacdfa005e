/*
 * Each test gets a fresh temp folder, which PDB_LOCALDB_DIR names as the home of attached.txt, and
 * an active SQLite data file holding two PdbUserAccount rows; opening it through PdbDataContext
 * also attaches it there. SaveAs runs the whole program through a chain of Ui.Run steps: main
 * window, options form, save dialog, overwrite prompt and status form, then it closes them all.
 * The tests then read the copy, the active file and the attached list directly.
 */
using CmnDatabaseExt;
using Mono.Data.Sqlite;
using PdbDataModel;
using PdbSyncLib;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PdbDatabaseUtility.Tests;
/// <summary>
/// An active database with two user accounts, attached to the LocalDB stand-in in a folder of its own.
/// </summary>
public class ContractorOptionsFormTests : IDisposable
{
    private readonly string m_Folder = Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() );

    private string Active => Path.Combine( m_Folder, "Local.mdf" );
    private string Copy => Path.Combine( m_Folder, "Local_CONTRACTOR.mdf" );
    private string AttachedList => Path.Combine( m_Folder, "attached.txt" );

    public ContractorOptionsFormTests()
    {
        Directory.CreateDirectory( m_Folder );
        // This must be set before PdbDataContext runs, because its constructor attaches Active to
        // the list that ListPath finds through this variable. The variable is process-wide, so
        // tests run one at a time.
        Environment.SetEnvironmentVariable( "PDB_LOCALDB_DIR", m_Folder );
        using PdbDataContext db = new( Active, null, false );
        // Two accounts make the counts tell apart: the copy should end with 0 and the active file
        // still with 2.
        db.Database.ExecuteSqlCommand( "CREATE TABLE PdbUserAccount (Name TEXT); INSERT INTO PdbUserAccount VALUES ('admin'), ('user');" );
        db.Commit();
    }

    public void Dispose()
    {
        // Clearing the variable sends ListPath back to its default folder. The recursive delete
        // then removes the data files, log files and list together.
        Environment.SetEnvironmentVariable( "PDB_LOCALDB_DIR", null );
        Directory.Delete( m_Folder, true );
    }

    private static long UserAccounts( string path )
    {
        using SqliteConnection connection = new( $"Data Source={path}" );
        connection.Open();
        using SqliteCommand count = new( "SELECT COUNT(*) FROM PdbUserAccount", connection );
        // SQLite returns COUNT(*) as a 64-bit integer, hence the long cast.
        return (long)count.ExecuteScalar();
    }

    /// <summary>
    /// Starts the program for the active database and, from its main window, saves a contractor
    /// database under this file name. Returns what the status form shows when it completes.
    /// </summary>
    private string SaveAs( string fileName )
    {
        string status = "";
        // Every timer tick retries the current step until it returns true. Click returns false
        // while its form isn't open, so each step waits for its dialog to appear.
        Ui.Run( () => Application.Run( new MainAppContext( new[] { $"{{\"LocalDatabase\":\"{Active}\"}}" } ) ),
            () => Ui.Click( Ui.Open<MainForm>(), "Create Contractor Database..." ),
            () => Ui.Click( Ui.Open<ContractorOptionsForm>(), "Save As..." ),
            () =>
            {
                Form? dialog = Ui.Open( form => form.Text == "Create Contractor Database" );
                if ( dialog == null )
                    return false;
                // The dialog offers Local_CONTRACTOR.mdf as the default name, which is how the box
                // is found. Setting its text picks the target path.
                Ui.All( dialog ).OfType<ComboBox>().Single( box => box.Text == "Local_CONTRACTOR.mdf" ).Text = fileName;
                return Ui.Click( dialog, "Save" );
            },
            () =>
            {
                // Saving over an existing file asks first
                Ui.Click( Ui.Open( form => form.Text == "Save" ), "OK" );
                // The Close button becomes enabled only once IsComplete is set, so this step waits
                // out the whole operation.
                StatusForm? form = Ui.Open<StatusForm>();
                Button? close = form == null ? null : Ui.All( form ).OfType<Button>().Single( button => button.Text == "Close" );
                if ( close?.Enabled != true )
                    return false;
                // The text is read before the click closes the form.
                status = Ui.All( form ).OfType<TextBox>().Single().Text;
                return Ui.Click( form, "Close" );
            },
            () => Ui.Open<StatusForm>() == null && Ui.Click( Ui.Open<ContractorOptionsForm>(), "Cancel" ),
            () =>
            {
                if ( Ui.Open<ContractorOptionsForm>() != null )
                    return false;
                // Closing the main window ends the context's message loop, so Application.Run
                // returns and Ui.Run finishes.
                Ui.Open<MainForm>().Close();
                return true;
            } );
        return status;
    }

    [Fact]
    public void SaveAsCopiesTheActiveDatabaseWithoutUserAccounts()
    {
        string nl = Environment.NewLine;
        // PrintLine appends Environment.NewLine, so the expected text is exactly three lines, each
        // with its ending.
        Assert.Equal( $"Copying active database...{nl}Configuring copy as contractor database...{nl}Contractor database creation complete.{nl}", SaveAs( Copy ) );
        Assert.Equal( 0, UserAccounts( Copy ) );
        // The copy must not stay attached, and its log file must be gone.
        Assert.DoesNotContain( Copy, File.ReadAllText( AttachedList ) );
        Assert.False( File.Exists( Path.Combine( m_Folder, "Local_CONTRACTOR_log.ldf" ) ) );
        Assert.Equal( 2, UserAccounts( Active ) );
    }

    [Fact]
    public void SaveAsChecksTheActiveDatabaseAndTheCopysPath()
    {
        // Saving over the active file is refused, and the active database stays attached with its
        // two accounts.
        Assert.Contains( "The contractor database cannot be saved over the active database!", SaveAs( Active ) );
        Assert.Contains( Active, File.ReadAllText( AttachedList ) );
        Assert.Equal( 2, UserAccounts( Active ) );

        // With the list gone, no data files belong to the active database, so the save stops
        // before any copy is made.
        File.Delete( AttachedList );
        Assert.Contains( "There are 0 data files associated with the active database!", SaveAs( Copy ) );
        Assert.False( File.Exists( Copy ) );
    }

    [Fact]
    public void PrivilegeListOffersTechnicianToFormDesignerInOrder()
    {
        Ui.Run( () =>
        {
            using ContractorOptionsForm form = new( new SqlConnectionString( $"data source=(localdb)\\RaldaVo;AttachDbFilename={Active}" ) );
            // Passing true to Find searches nested controls as well.
            ComboBox privileges = (ComboBox)form.Controls.Find( "Privilege_ComboBox", true ).Single();
            Assert.Equal( new[] { "Level I (Technician)", "Level II (User)", "Level III (Power User)", "Level IV (Manager)", "Level V (Administrator)", "Form Designer" },
                privileges.Items.Cast<object>().Select( item => item.ToString() ) );
        } );
    }
}

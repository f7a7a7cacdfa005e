/*
 * Creates a contractor copy of the active database file. The constructor fills the privilege list,
 * and the Save As click asks for a target .mdf path, then on a worker thread detaches the active
 * database through a separate connection, copies its single data file, deletes every
 * PdbUserAccount row in the copy and removes the copy's log file. Progress and any error go to a
 * modeless StatusForm that stays open until the user closes it; canceling the file dialog only
 * logs.
 */
using CmnDatabaseExt;
using CmnGeneral;
using log4net;
using PdbDataModel;
using PdbLoginCommon.PdbUserManagement;
using PdbSyncLib;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using static CmnDatabaseExt.SqlProcessor;

namespace PdbDatabaseUtility;
public partial class ContractorOptionsForm : Form
{
    private static readonly ILog log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );

    /// <summary>
    /// Wraps a privilege level so the combo box shows a readable label through ToString.
    /// </summary>
    protected class PrivilegeItem
    {
        public PDB_PRIVILEGE_LEVEL PrivilegeLevel;

        public PrivilegeItem( PDB_PRIVILEGE_LEVEL privilegeLevel )
        {
            PrivilegeLevel = privilegeLevel;
        }

        /// <summary>
        /// Any level not listed here throws, so every enum value at or above PL_TECHNICIAN must
        /// have a label or the combo box fails when it displays it.
        /// </summary>
        public override string ToString()
        {
            return PrivilegeLevel switch
            {
                PDB_PRIVILEGE_LEVEL.PL_TECHNICIAN => "Level I (Technician)",
                PDB_PRIVILEGE_LEVEL.PL_USER => "Level II (User)",
                PDB_PRIVILEGE_LEVEL.PL_POWERUSER => "Level III (Power User)",
                PDB_PRIVILEGE_LEVEL.PL_MANAGER => "Level IV (Manager)",
                PDB_PRIVILEGE_LEVEL.PL_ADMINISTRATOR => "Level V (Administrator)",
                PDB_PRIVILEGE_LEVEL.PL_FORM_DESIGNER => "Form Designer",
                _ => throw new Exception( "Invalid privilege level!" ),
            };
        }
    }

    /// <summary>
    /// Source of the copy; its database name sets the default file name and picks which data file
    /// gets detached and copied.
    /// </summary>
    protected SqlConnectionString m_ActiveDatabase;

    public string? DatabasePath { get; set; }

    public ContractorOptionsForm( SqlConnectionString activeDatabase )
    {
        m_ActiveDatabase = activeDatabase;

        InitializeComponent();

        // Enum.GetValues yields values in ascending order, so the list runs from PL_TECHNICIAN
        // upward and lower levels are left out.
        foreach ( PDB_PRIVILEGE_LEVEL privilege in Enum.GetValues( typeof( PDB_PRIVILEGE_LEVEL ) ) )
            if ( privilege >= PDB_PRIVILEGE_LEVEL.PL_TECHNICIAN )
                Privilege_ComboBox.Items.Add( new PrivilegeItem( privilege ) );
    }

    /// <summary>
    /// As an async void handler, nothing can be thrown to the caller, so every failure is caught
    /// here and shown or logged.
    /// </summary>
    private async void SaveAs_Button_Click( object sender, EventArgs e )
    {
        try
        {
            DriveInfo[] removableDrives = DriveInfo.GetDrives().Where( d => d.DriveType == DriveType.Removable ).ToArray();
            
            string databaseName = m_ActiveDatabase.GetDatabaseName();

            // Ask user where to save the new file
            string directory;

            // The dialog starts in the root of the first removable drive, or in Documents when
            // there is none.
            if ( removableDrives.Any() )
                directory = removableDrives.First().Name;
            else
                directory = Environment.GetFolderPath( Environment.SpecialFolder.MyDocuments );

            // For LocalDB the name is path-like, so directory and extension are stripped:
            // "C:\Data\Plant.mdf" becomes "Plant" and the default file name
            // "Plant_CONTRACTOR.mdf".
            string activeFileName = m_ActiveDatabase.IsLocalDB ? Path.GetFileNameWithoutExtension( databaseName ) : databaseName;
            string contractorFilePath;

            using ( SaveFileDialog dialog = new() )
            {
                dialog.Filter = "SQL database files (*.mdf)|*.mdf";
                dialog.FilterIndex = 0;
                dialog.DefaultExt = "mdf";
                dialog.Title = "Create Contractor Database";
                dialog.InitialDirectory = directory;
                dialog.FileName = $"{activeFileName}_CONTRACTOR.mdf";

                // Canceling becomes an OperationCanceledException, which the outer handler only
                // logs, so no status window appears.
                if ( dialog.ShowDialog( this ) != DialogResult.OK )
                    throw new OperationCanceledException();

                contractorFilePath = dialog.FileName;
            }

            // Create the new contractor file
            using StatusForm statusForm = new( null );
            statusForm.Text = "Create New Contractor Database";
            // Shown modeless so the window stays responsive while the copy runs on a worker
            // thread.
            statusForm.Show( this );

            try
            {
                await Task.Run( () =>
                {
                    // NOTE: we need to use an outside connection string (doesn't care what database we're connected
                    // to) to ensure database is free to copy (i.e. no local PDB_Sync connections to it)
                    string outsideConnectionString = "data source=(localdb)\\RaldaVo;integrated security=True;MultipleActiveResultSets=True;App=PdbSync";

                    statusForm.ProgressMarshaller.Report( new OperationProgress( "Copying active database...", null, null ) );

                    // Detach and copy the corresponding data file
                    using ( SqlProcessor proc = new( outsideConnectionString, false ) )
                    {
                        // Matches the data file by database name, ignoring case; anything other
                        // than exactly one match stops the copy before the database is detached.
                        DbFileInfo[] dbFiles = proc.GetDatabaseFiles().Where( dbfi => dbfi.Type == DbFileInfo.FileType.Data &&
                                                                                      dbfi.DbName.Equals( databaseName, StringComparison.OrdinalIgnoreCase ) ).ToArray();

                        if ( dbFiles.Length != 1 )
                            throw DebugHelp.NEW_EXCEPTION( "There are {0} data files associated with the active database!", dbFiles.Length );

                        // Stops the copy from overwriting the file it reads from, which the detach
                        // and overwrite below would otherwise destroy.
                        if ( dbFiles[0].Path.Equals( contractorFilePath, StringComparison.OrdinalIgnoreCase ) )
                            throw DebugHelp.NEW_EXCEPTION( "The contractor database cannot be saved over the active database!" );

                        // The target is dropped first and the active database detached so neither
                        // file is held open; File.Copy then replaces any existing file at the
                        // target.
                        proc.DropDatabase( contractorFilePath, false );
                        proc.DetachDatabase( dbFiles[0].DbName );
                        File.Copy( dbFiles[0].Path, contractorFilePath, true );
                    }

                    statusForm.ProgressMarshaller.Report( new OperationProgress( "Configuring copy as contractor database...", null, null ) );

                    // Reset the contractor claims
                    PdbClaims.ActivateContractorClaims( false );

                    // Update the copy to be a valid contractor database
                    using ( PdbDataContext copyDb = new( contractorFilePath, null, false ) )
                    {
                        // Clears every user account from the copy only; the active database is not
                        // touched.
                        copyDb.Database.ExecuteSqlCommand( "DELETE FROM PdbUserAccount;" );

                        copyDb.Commit();
                    }

                    // Remove the log file
                    using ( SqlProcessor proc = new( outsideConnectionString, false ) )
                    {
                        // Done after the data context is disposed, through a separate connection,
                        // so the copy's log file is not in use.
                        proc.RemoveLogFile( contractorFilePath );
                    }
                } );

                // Reached only when every worker step succeeded; a failure skips this and prints
                // the message instead.
                statusForm.ProgressMarshaller.Report( new OperationProgress( "Contractor database creation complete.", 100, null ) );
            }
            catch ( Exception error )
            {
                // Copy errors go to the status window rather than a message box, so the user reads
                // them there before closing it.
                DebugHelp.StdException( log, error );
                statusForm.PrintLine( error.Message );
            }

            // The form is disposed by its using only after the user closes it.
            statusForm.IsComplete = true;

            await statusForm.WaitForUserClose();
        }
        catch ( OperationCanceledException )
        {
            log.Info( "Operation canceled" );
        }
        catch ( Exception error )
        {
            DebugHelp.StdException( log, error );
            MessageBox.Show( error.Message );
        }
    }
}

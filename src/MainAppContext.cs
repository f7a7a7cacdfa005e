/*
 * Chooses the startup mode from the command line. With no pipe name it opens MainForm, and the
 * message loop ends when that form closes. With a pipe name it hosts sync operations for the given
 * local database over that pipe and ends when the host task finishes. Pipe mode without a local
 * database shows a warning and exits.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PdbSyncClientLib;
using PdbSyncCommon;
using PdbSyncInterface;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PdbDatabaseUtility;
internal class MainAppContext : ApplicationContext
{
	private static readonly ILog log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );

	public MainAppContext( string[] args )
	{
        // Parse command-line arguments
        string argsStr = string.Join( " ", args );
        CmdLineArgs arguments;

        // Arguments are joined back with spaces and parsed as one JSON object, because the shell
        // may split a JSON text such as {"PipeName": "p"} into several args; no arguments gives
        // defaults.
        if ( string.IsNullOrWhiteSpace( argsStr ) )
        {
            arguments = new CmdLineArgs();
        }
        else
        {
            log.InfoFormat("Parsing command-line arguments ({0}): \"{1}\"", args.Length, argsStr );
            arguments = JObject.Parse( argsStr ).ToObject<CmdLineArgs>();
        }

        if ( string.IsNullOrEmpty( arguments.PipeName ) )
        {
            log.Info( "Stand-alone mode" );
            MainForm mainForm = new( arguments.LocalDatabase );
            mainForm.FormClosed += ( sender, e ) => ExitThread();
            mainForm.Show();
        }
        else
        {
            if ( string.IsNullOrEmpty(arguments.LocalDatabase ) )
            {
                string msg = "No local database specified!";
                log.Error( msg );
                MessageBox.Show( msg, "RaldaVo Enhanced Sync", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                // Ends the application instead of starting the host, since the operations need a
                // database.
                Application.Exit();
            }
            else
            {

                log.InfoFormat( "Starting operations host for \"{0}\"", arguments.LocalDatabase );
                // The continuation runs whatever the task status, including faulted or canceled,
                // so the app always exits when hosting stops.
                HostInterface.HostEnhancedSyncOperations( arguments.PipeName, new PdbSyncAPI.MainAppOperations( arguments.LocalDatabase ) ).ContinueWith( (task)=>
                {
                    log.InfoFormat( "Operations host has exited ({0})", task.Status );

                    ExitThread();
                } );
            }
        }
    }
}

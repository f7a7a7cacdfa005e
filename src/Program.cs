using log4net.Config;
using System;
using System.Windows.Forms;

namespace PdbDatabaseUtility;
internal static class Program
{
    /// <summary>
    /// The command line is one JSON object (see MainAppContext).
    /// </summary>
    [STAThread]
    private static void Main( string[] args )
    {
        BasicConfigurator.Configure();
        Application.EnableVisualStyles();
        MainAppContext context = new( args );
        // Under Mono, ExitThread from the operations host's pool thread does not end Application.Run
        context.ThreadExit += ( sender, e ) => Application.Exit();
        Application.Run( context );
    }
}

using CmnDatabaseExt;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PdbDatabaseUtility;
/// <summary>
/// The stand-alone main window for the local database, the path of its .mdf file.
/// </summary>
public partial class MainForm : Form
{
    protected string m_LocalDatabase;

    public MainForm( string localDatabase )
    {
        m_LocalDatabase = localDatabase;

        InitializeComponent();

        Text += $" - {localDatabase}";
    }

    private void ContractorDatabase_Button_Click( object sender, EventArgs e )
    {
        // A LocalDB file database on the instance that ContractorOptionsForm's outside connection names
        SqlConnectionStringBuilder localDatabase = new( "data source=(localdb)\\RaldaVo;integrated security=True" ) { AttachDBFilename = m_LocalDatabase };

        using ContractorOptionsForm form = new( new SqlConnectionString( localDatabase.ConnectionString ) );
        form.ShowDialog( this );
    }

    private void CommitChanges_Button_Click( object sender, EventArgs e )
    {
        using CommitChangesForm form = new();
        form.ShowDialog( this );
    }
}

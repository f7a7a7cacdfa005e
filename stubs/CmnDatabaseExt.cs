// Replaces the maker's library CmnDatabaseExt. SQL Server LocalDB can't be had here, so this is a
// small stand-in for it: a data file (.mdf) is an SQLite database with its log file
// <name>_log.ldf beside it, and the attached databases are kept in a plain text file, a line
// each: database name, data file and log file, separated by tabs. The file is attached.txt in
// the folder that PDB_LOCALDB_DIR names, by default PdbLocalDB in the user's local application data.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace CmnDatabaseExt;
public class SqlConnectionString
{
    private readonly SqlConnectionStringBuilder m_Builder;

    public SqlConnectionString( string connectionString )
    {
        m_Builder = new SqlConnectionStringBuilder( connectionString );
    }

    public bool IsLocalDB => m_Builder.DataSource.StartsWith( "(localdb)\\", StringComparison.OrdinalIgnoreCase );

    /// <summary>
    /// The initial catalog, or for a file database the path of its data file, its name when attached.
    /// </summary>
    public string GetDatabaseName() => string.IsNullOrEmpty( m_Builder.InitialCatalog ) ? m_Builder.AttachDBFilename : m_Builder.InitialCatalog;
}

/// <summary>
/// Works on the stand-in's one instance, whatever server the connection string names.
/// </summary>
public class SqlProcessor : IDisposable
{
    public class DbFileInfo
    {
        public enum FileType { Data, Log }

        public FileType Type { get; }
        public string DbName { get; }
        public string Path { get; }

        public DbFileInfo( FileType type, string dbName, string path )
        {
            Type = type;
            DbName = dbName;
            Path = path;
        }
    }

    // Nothing to open: the stand-in reads its list on each call.
    public SqlProcessor( string connectionString, bool openTransaction )
    {
    }

    public DbFileInfo[] GetDatabaseFiles() => LocalDbCatalog.Read().SelectMany( db => new[]
    {
        new DbFileInfo( DbFileInfo.FileType.Data, db[0], db[1] ),
        new DbFileInfo( DbFileInfo.FileType.Log, db[0], db[2] ),
    } ).ToArray();

    /// <summary>
    /// Detaches the database where it is attached and deletes its files.
    /// </summary>
    public void DropDatabase( string dbName, bool closeConnections )
    {
        string[]? db = LocalDbCatalog.Detach( LocalDbCatalog.Named( dbName ) );
        if ( db != null )
        {
            File.Delete( db[1] );
            File.Delete( db[2] );
        }
    }

    public void DetachDatabase( string dbName ) => LocalDbCatalog.Detach( LocalDbCatalog.Named( dbName ) );

    /// <summary>
    /// Detaches the database whose data file this is and deletes its log file.
    /// </summary>
    public void RemoveLogFile( string dataFilePath )
    {
        string[]? db = LocalDbCatalog.Detach( db => db[1].Equals( dataFilePath, StringComparison.OrdinalIgnoreCase ) );
        if ( db != null )
            File.Delete( db[2] );
    }

    public void Dispose()
    {
    }
}

internal static class LocalDbCatalog
{
    private static string ListPath => Path.Combine( Environment.GetEnvironmentVariable( "PDB_LOCALDB_DIR" )
        ?? Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData ), "PdbLocalDB" ), "attached.txt" );

    public static string[][] Read() => File.Exists( ListPath )
        ? File.ReadAllLines( ListPath ).Where( line => line.Length > 0 ).Select( line => line.Split( '\t' ) ).ToArray()
        : new string[0][];

    private static void Write( IEnumerable<string[]> dbs )
    {
        Directory.CreateDirectory( Path.GetDirectoryName( ListPath ) );
        File.WriteAllLines( ListPath, dbs.Select( db => string.Join( "\t", db ) ) );
    }

    /// <summary>
    /// Matches the database of this name; names, as SQL Server's, ignore case.
    /// </summary>
    public static Func<string[], bool> Named( string dbName ) => db => db[0].Equals( dbName, StringComparison.OrdinalIgnoreCase );

    /// <summary>
    /// Takes the first database that matches off the list and returns its line, or null.
    /// </summary>
    public static string[]? Detach( Func<string[], bool> match )
    {
        string[][] dbs = Read();
        string[]? found = dbs.FirstOrDefault( match );
        if ( found != null )
            Write( dbs.Where( db => db != found ) );
        return found;
    }

    /// <summary>
    /// Attaches a data file under its path where it isn't, creating its empty log file.
    /// </summary>
    public static void AttachFile( string dataFilePath )
    {
        string[][] dbs = Read();
        if ( dbs.Any( Named( dataFilePath ) ) )
            return;
        string logFilePath = Path.Combine( Path.GetDirectoryName( dataFilePath ), Path.GetFileNameWithoutExtension( dataFilePath ) + "_log.ldf" );
        File.Create( logFilePath ).Dispose();
        Write( dbs.Concat( new[] { new[] { dataFilePath, dataFilePath, logFilePath } } ) );
    }
}

// Replaces the maker's library PdbDataModel: the privilege levels, and a data context on the
// SQLite data files of the LocalDB stand-in (see CmnDatabaseExt.cs).
using CmnDatabaseExt;
using Mono.Data.Sqlite;
using System;

namespace PdbDataModel;
public enum PDB_PRIVILEGE_LEVEL
{
    PL_NONE,
    PL_TECHNICIAN,
    PL_USER,
    PL_POWERUSER,
    PL_MANAGER,
    PL_ADMINISTRATOR,
    PL_FORM_DESIGNER,
}

/// <summary>
/// Opens a data file, attaching it under its path where it isn't attached. Commands run in one
/// transaction that Commit commits; disposed without Commit, the file stays as it was.
/// </summary>
public class PdbDataContext : IDisposable
{
    public class ContextDatabase
    {
        private readonly SqliteConnection m_Connection;
        private readonly SqliteTransaction m_Transaction;

        internal ContextDatabase( SqliteConnection connection, SqliteTransaction transaction )
        {
            m_Connection = connection;
            m_Transaction = transaction;
        }

        public int ExecuteSqlCommand( string sql )
        {
            using SqliteCommand command = new( sql, m_Connection, m_Transaction );
            return command.ExecuteNonQuery();
        }
    }

    private readonly SqliteConnection m_Connection;
    private readonly SqliteTransaction m_Transaction;

    public ContextDatabase Database { get; }

    // The user context and read-only flag of the maker's context are not used by this stand-in.
    public PdbDataContext( string databasePath, object? userContext, bool readOnly )
    {
        LocalDbCatalog.AttachFile( databasePath );
        m_Connection = new SqliteConnection( new SqliteConnectionStringBuilder { DataSource = databasePath }.ConnectionString );
        m_Connection.Open();
        m_Transaction = m_Connection.BeginTransaction();
        Database = new ContextDatabase( m_Connection, m_Transaction );
    }

    public void Commit() => m_Transaction.Commit();

    public void Dispose()
    {
        m_Transaction.Dispose();
        m_Connection.Dispose();
    }
}

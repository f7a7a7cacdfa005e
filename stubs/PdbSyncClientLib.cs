// Replaces the maker's library PdbSyncClientLib: the operations handed to the operations host.
namespace PdbSyncClientLib;
public static class PdbSyncAPI
{
    public class MainAppOperations
    {
        public string LocalDatabase { get; }

        public MainAppOperations( string localDatabase )
        {
            LocalDatabase = localDatabase;
        }
    }
}

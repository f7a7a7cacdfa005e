// Replaces the maker's library PdbSyncCommon: the command-line arguments, one JSON object.
namespace PdbSyncCommon;
public class CmdLineArgs
{
    public string? PipeName { get; set; }

    public string? LocalDatabase { get; set; }
}

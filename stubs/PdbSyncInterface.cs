// Replaces the maker's library PdbSyncInterface: a plain stand-in for the link to the application
// that launches this program. It serves no operations, only the pipe's life.
using System.IO.Pipes;
using System.Threading.Tasks;

namespace PdbSyncInterface;
public static class HostInterface
{
    /// <summary>
    /// Serves a named pipe of this name; the task completes when the application that connected leaves.
    /// </summary>
    public static Task HostEnhancedSyncOperations( string pipeName, object operations ) => Task.Run( async () =>
    {
        using NamedPipeServerStream pipe = new( pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous );
        await pipe.WaitForConnectionAsync();
        byte[] buffer = new byte[256];
        while ( await pipe.ReadAsync( buffer, 0, buffer.Length ) > 0 )
        {
        }
    } );
}

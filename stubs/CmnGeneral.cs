// Replaces the maker's library CmnGeneral: exception helpers.
using log4net;
using System;

namespace CmnGeneral;
public static class DebugHelp
{
    public static Exception NEW_EXCEPTION( string format, params object[] args ) => new( string.Format( format, args ) );

    public static void StdException( ILog log, Exception error ) => log.Error( error.Message, error );
}

/*
 * Hands the cached channel-count table from Log2NModel to a callback, which runs before
 * InitializeAsync returns.
 */
using System.Collections.Generic;

namespace DWDMChannels.Src.Classes
{
    class Log2NService
    {
        public delegate void Log2NServiceDelegate(List<Log2N> listOfLogB2);

        public static void InitializeAsync(Log2NServiceDelegate callback)
        {
            
                List<Log2N> result = Log2NModel.getListOfLogsB2();
                callback(result);
        }

    }
}

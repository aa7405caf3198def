/*
 * Fetches the channel list for a band and spacing from CanalModel.loadCanais and passes it, with
 * the spacing, to the caller's callback before GetCanaisAsync returns.
 */
using System.Collections.Generic;

namespace DWDMChannels.Src.Classes
{
    class CanalService
    {
        public enum Banda { BANDA_C = 0, BANDA_L = 1 }
        public enum GHz { F50GHz = 0, F100GHz = 1 }
        public delegate void CanalServiceDelegate(List<Canal> canais,GHz ghz);

        public static void GetCanaisAsync(Banda banda, GHz ghz, CanalServiceDelegate callback)
        {
            List<Canal> result = null;

            if ((result == null)
                || (result.Count == 0))
            {
                result = CanalModel.loadCanais(banda, ghz);
                callback(result,ghz);
            }
        }
    }
}

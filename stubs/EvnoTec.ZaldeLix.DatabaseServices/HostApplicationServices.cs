// Stand-in for the CAD host's application services of the database layer (EvnoTec.ZaldeLix.DatabaseServices): the web address a local file was fetched from.
using System;

namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public class HostApplicationServices
    {
        public static HostApplicationServices Current { get; } = new HostApplicationServices();

        // The url the local file came from: the stand-in host opens plain local files only.
        public Uri GetUrl(string localFile)
        {
            return null;
        }
    }
}

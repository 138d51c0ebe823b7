// Stand-in for the CAD host's application services of the database layer (EvnoTec.ZaldeLix.DatabaseServices): the web address a local file was fetched from.
using System;
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public class HostApplicationServices
    {
        private readonly Dictionary<string, Uri> mUrls = new Dictionary<string, Uri>(StringComparer.OrdinalIgnoreCase);

        public static HostApplicationServices Current { get; } = new HostApplicationServices();

        // Records that the local file was downloaded from url.
        public void SetUrl(string localFile, Uri url)
        {
            mUrls[localFile] = url;
        }

        // The url the local file came from, or null for a plain local file.
        public Uri GetUrl(string localFile)
        {
            Uri url;
            return localFile != null && mUrls.TryGetValue(localFile, out url) ? url : null;
        }
    }
}

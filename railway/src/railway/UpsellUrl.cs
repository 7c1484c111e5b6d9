using System;

namespace railway
{
    /// <summary>
    /// Address of the advertising banner on the Configure tab. Nothing is fetched here: the
    /// browser control shows the page, or nothing when there is no network.
    /// </summary>
    public class UpsellUrl
    {
        public Uri HttpString()
        {
            return new Uri(Dictionary.DefaultUpsellUrl);
        }
    }
}

// Stand-in for the SocialConnector plug-in, the phone's share sheet (not rebuilt): prints the share.
using UnityEngine;

namespace SocialConnector
{
    public static class SocialConnector
    {
        public static void Share(string text, string url, string imagePath)
        {
            Debug.Log("SocialConnector.Share \"" + text + "\" " + url + " " + imagePath);
        }
    }
}

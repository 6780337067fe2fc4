// Stand-in for the SocialConnector plug-in, the phone's share sheet (not rebuilt): prints the share
// and keeps the last one.
using UnityEngine;

namespace SocialConnector
{
    public static class SocialConnector
    {
        public static string lastText, lastUrl, lastImagePath;

        public static void Share(string text, string url, string imagePath)
        {
            lastText = text;
            lastUrl = url;
            lastImagePath = imagePath;
            Debug.Log("SocialConnector.Share \"" + text + "\" " + url + " " + imagePath);
        }
    }
}

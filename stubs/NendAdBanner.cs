// Stand-in for the nend ad plug-in (an ad service, not rebuilt): a banner that prints and keeps
// whether it is shown.
using UnityEngine;

namespace NendUnityPlugin.AD
{
    public class NendAdBanner : MonoBehaviour
    {
        public bool shown { get; private set; }

        public void Show()
        {
            shown = true;
            Debug.Log("NendAdBanner.Show " + name);
        }

        public void Hide()
        {
            shown = false;
            Debug.Log("NendAdBanner.Hide " + name);
        }
    }
}

namespace NendUnityPlugin.AD.Native
{
    public interface INativeAd
    {
    }
}

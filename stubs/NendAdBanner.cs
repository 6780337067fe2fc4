// Stand-in for the nend ad plug-in (an ad service, not rebuilt): a banner that prints when it is
// shown or hidden.
using UnityEngine;

namespace NendUnityPlugin.AD
{
    public class NendAdBanner : MonoBehaviour
    {
        public void Show()
        {
            Debug.Log("NendAdBanner.Show " + name);
        }

        public void Hide()
        {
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

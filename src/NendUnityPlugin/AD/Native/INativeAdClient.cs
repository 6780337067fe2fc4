/*
 * Loads a native ad once or on a repeating interval, passing the ad, an int status and an error
 * message to the callback.
 */
using System;

namespace NendUnityPlugin.AD.Native
{
    public interface INativeAdClient
    {
        void LoadNativeAd(Action<INativeAd, int/*status*/, string/* errMsg */> callback);

        void EnableAutoReload(double interval, Action<INativeAd, int/*status*/, string/* errMsg */> callback);

        void DisableAutoReload();
    }
}

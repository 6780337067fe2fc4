// Stand-in for the Google Mobile Ads plug-in (an ad service, not rebuilt): a banner that prints what it
// would show, hide or destroy, and the request and event types the scripts and interfaces name.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class BannerView
    {
        private readonly string adUnitId;
        private readonly AdSize adSize;
        private readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Debug.Log("BannerView.LoadAd " + adUnitId + " " + adSize.width + "x" + adSize.height + " " + position + ": shown");
        }

        public void Hide()
        {
            Debug.Log("BannerView.Hide " + adUnitId);
        }

        public void Destroy()
        {
            Debug.Log("BannerView.Destroy " + adUnitId);
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}

/*
 * A banner view is created from an ad unit id and size, placed by an AdPosition anchor or by
 * explicit x and y, then loaded with a request and shown, hidden or destroyed. Its lifecycle is
 * reported through five events, from loaded and failed to opening, closing and leaving the app.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	public interface IBannerClient
	{
		event EventHandler<EventArgs> OnAdLoaded;

		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

		event EventHandler<EventArgs> OnAdOpening;

		event EventHandler<EventArgs> OnAdClosed;

		event EventHandler<EventArgs> OnAdLeavingApplication;

		void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

		void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);

		void LoadAd(AdRequest request);

		void ShowBannerView();

		void HideBannerView();

		void DestroyBannerView();
	}
}

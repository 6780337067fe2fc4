/*
 * The native express counterpart of the banner contract: a view is created from an ad unit id and
 * size, placed by an AdPosition anchor or by x and y, then loaded, shown, hidden or destroyed. The
 * same five lifecycle events report its progress.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	public interface INativeExpressAdClient
	{
		event EventHandler<EventArgs> OnAdLoaded;

		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

		event EventHandler<EventArgs> OnAdOpening;

		event EventHandler<EventArgs> OnAdClosed;

		event EventHandler<EventArgs> OnAdLeavingApplication;

		void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

		void CreateNativeExpressAdView(string adUnitId, AdSize adSize, int x, int y);

		void LoadAd(AdRequest request);

		void ShowNativeExpressAdView();

		void HideNativeExpressAdView();

		void DestroyNativeExpressAdView();
	}
}

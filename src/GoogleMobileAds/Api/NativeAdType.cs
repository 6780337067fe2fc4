namespace GoogleMobileAds.Api
{
	//
	// 概要:
	//     Possible native ad types that can be received from an Google.Mobile.Ads.AdLoader.
	public enum NativeAdType
	{
		//
		// 概要:
		//     A custom format native ad template.
		CustomTemplate
	}
}

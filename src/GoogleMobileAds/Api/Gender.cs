using System.Runtime.CompilerServices;

namespace GoogleMobileAds.Api
{
	//
	// 概要:
	//     Indicates a user's gender that is specified in a Google.Mobile.Ads.AdRequest.Builder.
	public enum Gender
	{
		//
		// 概要:
		//     Indicates a user's gender is unknown.
		Unknown = 0,
		//
		// 概要:
		//     Indicates a user is a male.
		Male = 1,
		//
		// 概要:
		//     Indicates a user is a female.
		Female = 2
	}
}

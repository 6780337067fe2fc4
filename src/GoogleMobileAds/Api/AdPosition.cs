/*
 * Seven fixed screen anchors for placing a banner when it is created.
 */
using System.Runtime.CompilerServices;

namespace GoogleMobileAds.Api
{
	public enum AdPosition
	{
		Top,
		Bottom,
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight,
		Center
	}
}

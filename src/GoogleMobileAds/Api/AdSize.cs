using System.Runtime.CompilerServices;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Size of a banner in density-independent pixels. The title and share screens use Banner.
	/// </summary>
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize(320, 50);

		public int width;
		public int height;

		public AdSize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}
}

using System.Runtime.CompilerServices;
using UnityEngine;

namespace GoogleMobileAds.Api
{
}

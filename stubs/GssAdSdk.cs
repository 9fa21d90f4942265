// Stand-in for the GSS ad SDK (MelrovikAds, its network handler and ad network ids): no ad network
// is reached and no ad shows; each call prints what the game asked for.
using System;
using UnityEngine;

namespace GssAdSdk
{
	public abstract class GSSNetworkHandlerDelegate : MonoBehaviour
	{
		public abstract void NetworkCallFailure(string errorMsg);
		public abstract void NetworkCallSuccess(string data);
	}

	public class NetworkHandler
	{
		internal readonly GSSNetworkHandlerDelegate listener;

		public NetworkHandler(GSSNetworkHandlerDelegate listener)
		{
			this.listener = listener;
		}
	}

	public static class AdNetworkID_Android
	{
		public const string MORE_APPS_URL = "https://play.google.com/store/apps/developer?id=Fast+Food+Tycoon";
		public const string RateApp_URL = "https://play.google.com/store/apps/details?id=com.example.fastfoodtycoon";
	}

	public static class MelrovikAds
	{
		public static bool melrovikAdsSdk_initialized;

		// Marks the SDK set up; with no network its configuration call fails.
		public static void setConfig(bool testMode, string packageName, string appName, string version, NetworkHandler handler)
		{
			melrovikAdsSdk_initialized = true;
			Console.WriteLine("Ads: set up for " + appName + " (" + packageName + " " + version + ")");
			handler.listener.NetworkCallFailure("no network");
		}

		public static void init(string data)
		{
			Console.WriteLine("Ads: init " + (data ?? "without network data"));
		}

		public static void getInterestitial(string placement)
		{
			Console.WriteLine("Ads: interstitial asked for at " + placement + ", none shown");
		}

		public static void onApplicationQuit() { }
	}
}

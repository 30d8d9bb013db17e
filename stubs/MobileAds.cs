// Stand-in for the mobile ad service (not rebuilt): a request for an ad only prints that it was made.
using System;

public class MobileAds
{
	public static readonly MobileAds instance = new MobileAds();

	public void ShowInterstitial() => Console.WriteLine("[ad] interstitial ad requested");
}

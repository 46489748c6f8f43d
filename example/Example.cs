// Plays the engine's and a game's part.
using UnityEngine;

AdsManager ads = AdsManager.Instance;
Console.WriteLine("hasAds: " + ads.hasAds());
ads.ShowBanner();
MonoBehaviour.Advance(30);
ads.CloseBanner();
ads.ShowInster();
ads.ShowIncent(rewarded => Console.WriteLine("rewarded: " + rewarded));

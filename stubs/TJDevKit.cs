// Stand-in for the TJ.DevKit ad SDK: it prints what it shows.

namespace TJ.DevKit
{
    public enum EventType { 发放奖励, 没有广告 }

    public static class TJAds
    {
        public enum Place { Match }

        public static class Tag
        {
            public const string channel = "channel";
        }

        public static List<string> tags = new();
        public static bool filled = true;

        public class Param
        {
            public Place place;
            public Dictionary<EventType, Action> cbi = new();
        }

        public static void ShowBanner(Param param)
        {
            Console.WriteLine("banner " + param.place);
        }

        public static void RemoveBanner()
        {
            Console.WriteLine("banner removed");
        }

        public static void ShowNormal()
        {
            Console.WriteLine("interstitial");
        }

        public static void ShowReward(Param param)
        {
            param.cbi[filled ? EventType.发放奖励 : EventType.没有广告]();
        }
    }

    public static class TJCfg
    {
        public static bool adOpen;
    }

    public static class TJApp
    {
        public static void ShowToast(string text)
        {
            Console.WriteLine(text);
        }
    }
}

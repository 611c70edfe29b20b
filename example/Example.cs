/*
 * Drives a platform helper through each job in BasePlatformUtils, then steps a screenshot script
 * one frame at a time. The helper is held as the abstract type, so only the constructor names the
 * concrete platform. No engine loop runs here, so the script's private Update method is invoked by
 * reflection.
 */
using System;
using System.Reflection;

// The game calling every platform job.
BasePlatformUtils platform = new iOSPlatformUtils();
platform.ShowAlertDialog("Welcome", "OK");
platform.InitBannerAD(PlatformConstants.admob_banner_id);
platform.ShowBannerAD(true);
platform.HideBannerAD();
platform.LoadGoogleScreenAD(PlatformConstants.admob_screen_id);
platform.LoadCBScreenAD(PlatformConstants.chart_boost_appid, PlatformConstants.chart_boost_appSignature);
platform.LoadVGScreenAD(PlatformConstants.vungle_appid);
platform.ShowScreenAD();
// A reward video is shown only when one is ready; the tests show that the Vungle load above makes
// one ready.
if (platform.HasRewardAD())
	platform.ShowRewardAD();
Console.WriteLine("network available: " + platform.IsNetworkAvailable());
platform.RateGame(PlatformConstants.app_id);
platform.LoginGameCenter();
platform.PostScore(1200, PlatformConstants.leaderboard_id_Garden);
platform.ShowLeaderboard(PlatformConstants.leaderboard_id_Garden);
// The five item ids are sent as one comma-separated string, the same format the Purchases test
// checks.
platform.GetAllPurchasableItems(string.Join(",", PlatformConstants.item_id_doublecoin, PlatformConstants.item_id_remove_ad, PlatformConstants.item_id_coin200, PlatformConstants.item_id_coin500, PlatformConstants.item_id_coin1100));
platform.BuyItem(PlatformConstants.item_id_remove_ad);
platform.RestoreItems();
platform.ShareGame("I scored 1200", PlatformConstants.share_url, PlatformConstants.share_thumbimg);
platform.ShowWebView(PlatformConstants.my_web_view_url);
platform.GameStartupFinished();

// Unity running TakeScreenShot: one frame for each character on standard input.
TakeScreenShot shot = new TakeScreenShot();
MethodInfo update = typeof(TakeScreenShot).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance);
// Peek returns -1 once standard input is used up, which ends the loop.
while (Console.In.Peek() >= 0)
	update.Invoke(shot, null);

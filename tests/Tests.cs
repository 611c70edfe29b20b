/*
 * Tests the iOS platform helper by reading back the text that the native side recorded for its
 * last call. The screenshot script is tested by feeding it keystrokes. Last fetches that text
 * through the __Internal native import and decodes it as UTF-8, so each assertion sees only the
 * most recent call. Native state outlives a single test, so a test must not rely on the state that
 * another test left behind.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

public class Tests {

	BasePlatformUtils platform = new iOSPlatformUtils();

	[DllImport("__Internal")]
	static extern IntPtr LastCall_();

	static string Last()
	{
		return Marshal.PtrToStringUTF8(LastCall_());
	}

	[Fact]
	public void ScreenshotSavedWhenSIsPressed()
	{
		// The file is deleted first so that the existence checks reflect only this run.
		string file = "/Users/devuser/Desktop/screenshot1.png";
		if (File.Exists(file))
			File.Delete(file);
		TakeScreenShot shot = new TakeScreenShot();
		MethodInfo update = typeof(TakeScreenShot).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance);
		// Input.GetKeyDown reads one character per call and matches only KeyCode.S (115). The
		// first frame gets 'x' and must write nothing, and the second gets 's'.
		Console.SetIn(new StringReader("xs"));
		update.Invoke(shot, null);
		Assert.False(File.Exists(file));
		update.Invoke(shot, null);
		// Bytes 1 to 3 of every PNG file spell "PNG", so this confirms that a PNG image was
		// written.
		Assert.Equal("PNG", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(file), 1, 3));
	}

	[Fact]
	public void AlertDialog()
	{
		platform.ShowAlertDialog("No network", "OK");
		Assert.Equal("ShowAlertDialog_ No network OK", Last());
	}

	[Fact]
	public void BannerAD()
	{
		platform.InitBannerAD(PlatformConstants.admob_banner_id);
		// Each call is recorded as its method name and an underscore, followed by its arguments
		// separated by spaces.
		Assert.Equal("InitBannerAD_ YOUR_ADMOB_BANNER_ID", Last());
		platform.ShowBannerAD(true);
		// The bool is recorded as 1 for true and 0 for false.
		Assert.Equal("ShowBannerAD_ 1", Last());
		platform.ShowBannerAD(false);
		Assert.Equal("ShowBannerAD_ 0", Last());
		platform.HideBannerAD();
		Assert.Equal("HideBannerAD_", Last());
	}

	[Fact]
	public void ScreenAD()
	{
		platform.LoadGoogleScreenAD(PlatformConstants.admob_screen_id);
		Assert.Equal("LoadGoogleScreenAD_ YOUR_ADMOB_SCREEN_ID", Last());
		platform.LoadCBScreenAD(PlatformConstants.chart_boost_appid, PlatformConstants.chart_boost_appSignature);
		Assert.Equal("LoadCBScreenAD_ YOUR_CHARTBOOST_APP_ID YOUR_CHARTBOOST_APP_SIGNATURE", Last());
		platform.LoadVGScreenAD(PlatformConstants.vungle_appid);
		Assert.Equal("LoadVGScreenAD_ YOUR_VUNGLE_APP_ID", Last());
		platform.ShowScreenAD();
		Assert.Equal("ShowScreenAD_", Last());
	}

	[Fact]
	public void RewardAD()
	{
		platform.ShowRewardAD(); // uses up a video that another test loaded
		Assert.False(platform.HasRewardAD());
		// HasRewardAD is itself recorded as the last call.
		Assert.Equal("HasRewardAD_", Last());
		platform.LoadVGScreenAD(PlatformConstants.vungle_appid);
		// A Vungle load makes a reward video available, and showing it makes none available again.
		Assert.True(platform.HasRewardAD());
		platform.ShowRewardAD();
		Assert.False(platform.HasRewardAD());
	}

	[Fact]
	public void NetworkCheck()
	{
		// The helper's answer must agree with .NET's own check of network availability.
		Assert.Equal(NetworkInterface.GetIsNetworkAvailable(), platform.IsNetworkAvailable());
		Assert.Equal("isNetworkAvailable_", Last());
	}

	[Fact]
	public void RateGame()
	{
		platform.RateGame(PlatformConstants.app_id);
		Assert.Equal("RateGame_ YOUR_APP_ID", Last());
	}

	[Fact]
	public void GameCenter()
	{
		platform.LoginGameCenter();
		Assert.Equal("LoginGameCenter_", Last());
		platform.PostScore(1200, PlatformConstants.leaderboard_id_Park);
		Assert.Equal("PostScore_ 1200 YOUR_LEADERBOARD_ID_PARK", Last());
		platform.ShowLeaderboard(PlatformConstants.leaderboard_id_Canyon);
		Assert.Equal("ShowLeaderboard_ YOUR_LEADERBOARD_ID_CANYON", Last());
	}

	[Fact]
	public void Purchases()
	{
		platform.GetAllPurchasableItems(PlatformConstants.item_id_remove_ad + "," + PlatformConstants.item_id_coin200);
		// The comma-separated list reaches the native side as one unchanged string.
		Assert.Equal("GetAllPurchasableItems_ com.example.games.unity.gogogo.removead,com.example.games.unity.gogogo.one", Last());
		platform.BuyItem(PlatformConstants.item_id_doublecoin);
		// With no payment made, the purchase is recorded with a "not paid" suffix.
		Assert.Equal("BuyItem_ com.example.games.unity.gogogo.doublecoin not paid", Last());
		platform.RestoreItems();
		Assert.Equal("RestoreItems_", Last());
	}

	[Fact]
	public void ShareGame()
	{
		platform.ShareGame("I scored 1200", PlatformConstants.share_url, PlatformConstants.share_thumbimg);
		Assert.Equal("ShareGame_ I scored 1200 http://games.example/letsgo share_thumbimg.jpg", Last());
	}

	[Fact]
	public void WebView()
	{
		platform.ShowWebView(PlatformConstants.my_web_view_url);
		Assert.Equal("ShowWebView_ http://wwww.baidu.com", Last());
	}

	[Fact]
	public void StartupFinished()
	{
		platform.GameStartupFinished();
		Assert.Equal("GameSartupFinished_", Last());
	}
}

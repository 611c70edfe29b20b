/*
 * Compile-time string constants holding the identifiers the platform layer needs: ad network ids,
 * an app id, one leaderboard id per named area, store product ids, and sharing and web view
 * addresses.
 */
using UnityEngine;

public static class PlatformConstants {

	/// <summary>
	/// Being const, each value is copied into the code that reads it at compile time, so an edit
	/// takes effect only after that code is rebuilt.
	/// </summary>
	public const string admob_banner_id = "YOUR_ADMOB_BANNER_ID";
	public const string admob_screen_id = "YOUR_ADMOB_SCREEN_ID";
	/// <summary>
	/// Signature and app id go together; LoadCBScreenAD takes an id and a signature as its two
	/// strings.
	/// </summary>
	public const string chart_boost_appSignature = "YOUR_CHARTBOOST_APP_SIGNATURE"; //chart boost app signature
	public const string chart_boost_appid = "YOUR_CHARTBOOST_APP_ID"; //chart boost app id
	public const string vungle_appid = "YOUR_VUNGLE_APP_ID";	//vungle app id
	public const string weixin_appid = "YOUR_WEIXIN_APP_ID";	//wexin app id

	public const string app_id = "YOUR_APP_ID";
	/// <summary>
	/// PostScore and ShowLeaderboard pick a board by a string like these, so each named area has
	/// its own entry.
	/// </summary>
	public const string leaderboard_id_Garden = "YOUR_LEADERBOARD_ID_GARDEN";
	public const string leaderboard_id_Street = "YOUR_LEADERBOARD_ID_STREET";
    public const string leaderboard_id_Park = "YOUR_LEADERBOARD_ID_PARK";
	public const string leaderboard_id_Land = "YOUR_LEADERBOARD_ID_LAND";
	public const string leaderboard_id_Bushes = "YOUR_LEADERBOARD_ID_BUSHES";
	public const string leaderboard_id_Arboreal = "YOUR_LEADERBOARD_ID_ARBOREAL";
	public const string leaderboard_id_Canyon = "YOUR_LEADERBOARD_ID_CANYON";
	public const string leaderboard_id_Grassland = "YOUR_LEADERBOARD_ID_GRASSLAND";
	/// <summary>
	/// Reverse-domain product identifiers, the form BuyItem expects as itemId; each must equal the
	/// id defined in the store for that product.
	/// </summary>
	public const string item_id_doublecoin = "com.example.games.unity.gogogo.doublecoin";
    public const string item_id_remove_ad = "com.example.games.unity.gogogo.removead";
    public const string item_id_coin200 = "com.example.games.unity.gogogo.one";
    public const string item_id_coin500 = "com.example.games.unity.gogogo.two";
    public const string item_id_coin1100 = "com.example.games.unity.gogogo.four";

	/// <summary>
	/// A bare file name rather than a path, unlike the two full URLs below.
	/// </summary>
	public const string share_thumbimg = "share_thumbimg.jpg";
    public const string share_url = "http://games.example/letsgo";
    public const string my_web_view_url = "http://wwww.baidu.com";

}

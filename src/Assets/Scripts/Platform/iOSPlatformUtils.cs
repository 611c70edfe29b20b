/*
 * Connects the shared platform interface to native iOS code: each override of BasePlatformUtils
 * passes its arguments unchanged to a matching extern function, and the two query methods return
 * the native answer as is. Managed code here keeps no state and adds no checks. Whatever order the
 * ad calls need, such as a load before a show or an init before showing a banner, is not enforced
 * in this class and must come from callers or the native side.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using LitJson;

/// <summary>
/// Every public method is an override, so code holding a BasePlatformUtils reaches these native
/// calls without naming the platform.
/// </summary>
public class iOSPlatformUtils : BasePlatformUtils {

    /// <summary>
    /// "__Internal" makes the runtime resolve the symbol inside the app's own executable rather
    /// than a separate library, which is how Unity binds iOS plugins linked into the build.
    /// </summary>
    [DllImport ("__Internal",EntryPoint="ShowAlertDialog_")]
	private static extern void ShowAlertDialog_(string msg, string bttext);

	[DllImport ("__Internal",EntryPoint="InitBannerAD_")]
	private static extern void InitBannerAD_(string adid);

    /// <summary>
    /// Only the bool picks the banner position; the rest of the layout is decided natively.
    /// </summary>
    [DllImport ("__Internal",EntryPoint="ShowBannerAD_")]
	private static extern void ShowBannerAD_(bool isBottom);

	[DllImport ("__Internal",EntryPoint="HideBannerAD_")]
	private static extern void HideBannerAD_();

	[DllImport ("__Internal",EntryPoint="LoadGoogleScreenAD_")]
	private static extern void LoadGoogleScreenAD_(string adid);

	[DllImport ("__Internal",EntryPoint="ShowScreenAD_")]
	private static extern void ShowScreenAD_();

	[DllImport ("__Internal",EntryPoint="isNetworkAvailable_")]
	private static extern bool isNetworkAvailable_();

	/// <summary>
	/// Unlike the other loaders this one needs two strings, an id and a signature, passed in that
	/// order.
	/// </summary>
	[DllImport ("__Internal",EntryPoint="LoadCBScreenAD_")]
	private static extern void LoadCBScreenAD_(string adid,string appsign);

	[DllImport ("__Internal",EntryPoint="LoadVGScreenAD_")]
	private static extern void LoadVGScreenAD_(string adid);

	[DllImport ("__Internal",EntryPoint="ShowRewardAD_")]
	private static extern void ShowRewardAD_();

	/// <summary>
	/// Lets callers ask before calling ShowRewardAD; nothing here stops ShowRewardAD from being
	/// called when this returns false.
	/// </summary>
	[DllImport ("__Internal",EntryPoint="HasRewardAD_")]
	private static extern bool HasRewardAD_();

	[DllImport ("__Internal",EntryPoint="RateGame_")]
	private static extern void RateGame_(string appid);

	[DllImport ("__Internal",EntryPoint="LoginGameCenter_")]
	private static extern void LoginGameCenter_();

	[DllImport ("__Internal",EntryPoint="PostScore_")]
	private static extern void PostScore_(int score,string leaderboardId);

	[DllImport ("__Internal",EntryPoint="ShowLeaderboard_")]
	private static extern void ShowLeaderboard_(string leaderboardId);

    [DllImport ("__Internal",EntryPoint="BuyItem_")]
    private static extern void BuyItem_(string itemId);

    [DllImport ("__Internal",EntryPoint="RestoreItems_")]
    private static extern void RestoreItems_();

    /// <summary>
    /// All item ids travel in one string, so its format is whatever the native side parses; nothing
    /// here builds or checks it.
    /// </summary>
    [DllImport ("__Internal",EntryPoint="GetAllPurchasableItems_")]
    private static extern void GetAllPurchasableItems_(string items);

    [DllImport ("__Internal",EntryPoint="ShareGame_")]
    private static extern void ShareGame_(string msg,string url,string img);

    [DllImport ("__Internal",EntryPoint="ShowWebView_")]
    private static extern void ShowWebView_(string url);
   
    /// <summary>
    /// The EntryPoint string, not the C# method name, is the symbol looked up at link time, so the
    /// string must match the native function exactly while the C# name may differ.
    /// </summary>
    [DllImport ("__Internal",EntryPoint="GameSartupFinished_")]
    private static extern void GameStartupFinished_();

	public override void ShowAlertDialog(string msg, string btText)
	{
		ShowAlertDialog_ (msg, btText);
	}

	public override void InitBannerAD(string adid){
		InitBannerAD_ (adid);
	}

    public override void ShowBannerAD(bool isBottom)
	{
        ShowBannerAD_ (isBottom);
	}

	public override void HideBannerAD()
	{
		HideBannerAD_ ();
	}

	public override void LoadGoogleScreenAD(string adid)
	{
		LoadGoogleScreenAD_ (adid);
	}

	public override void ShowScreenAD()
	{
		ShowScreenAD_ ();
	}

	/// <summary>
	/// No caching: each call crosses into native code and reflects the state at that moment.
	/// </summary>
	public override bool IsNetworkAvailable(){
		return isNetworkAvailable_ ();
	}

	public override void LoadCBScreenAD(string adid,string appsign)
	{
		LoadCBScreenAD_ (adid, appsign);
	}

	public override void LoadVGScreenAD(string adid)
	{
		LoadVGScreenAD_ (adid);
	}

	public override void ShowRewardAD()
	{
		ShowRewardAD_ ();
	}

	public override bool HasRewardAD(){
		return HasRewardAD_ ();
	}

	public override void RateGame(string appid)
	{
		RateGame_ (appid);
	}

    public override void LoginGameCenter(){
		LoginGameCenter_ ();
	}

    /// <summary>
    /// The score crosses as a plain int and the leaderboard is chosen only by the id string.
    /// </summary>
    public override void PostScore(int score, string leaderboardId){
		PostScore_ (score,leaderboardId);
	}

	public override void ShowLeaderboard(string leaderboardId){
		ShowLeaderboard_ (leaderboardId);
	}


    public override void BuyItem(string itemId)
    {
        BuyItem_( itemId);
    }

    public override void RestoreItems()
    {
        RestoreItems_ ();
    }

    /// <summary>
    /// Forwards the caller's list string untouched, without splitting or validating it.
    /// </summary>
    public override void GetAllPurchasableItems(string items){
        GetAllPurchasableItems_ (items);
    }

    public override void ShareGame (string msg, string url, string img){
        ShareGame_ (msg, url, img);
    }

    public override void ShowWebView (string url){
        ShowWebView_ (url);
    }

    public override void GameStartupFinished(){
        GameStartupFinished_ ();
    }

}

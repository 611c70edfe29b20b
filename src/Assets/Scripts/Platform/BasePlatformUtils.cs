/// <summary>
/// Declares, as abstract methods, every platform service the game reaches: an alert dialog, banner,
/// interstitial and reward ads, a network check, store rating, leaderboards, in-app purchases,
/// sharing, a web view and a startup-finished signal. Callers hold this type and choose a concrete
/// subclass, so each platform must supply all of these calls, and none has a shared default.
/// </summary>
public abstract class BasePlatformUtils {

	public abstract void ShowAlertDialog(string msg, string btText);
	public abstract void InitBannerAD(string adid);
	public abstract void ShowBannerAD(bool isBottom);
	public abstract void HideBannerAD();
	public abstract void LoadGoogleScreenAD(string adid);
	public abstract void ShowScreenAD();
	public abstract bool IsNetworkAvailable();
	public abstract void LoadCBScreenAD(string adid, string appsign);
	public abstract void LoadVGScreenAD(string adid);
	public abstract void ShowRewardAD();
	public abstract bool HasRewardAD();
	public abstract void RateGame(string appid);
	public abstract void LoginGameCenter();
	public abstract void PostScore(int score, string leaderboardId);
	public abstract void ShowLeaderboard(string leaderboardId);
	public abstract void BuyItem(string itemId);
	public abstract void RestoreItems();
	public abstract void GetAllPurchasableItems(string items);
	public abstract void ShareGame(string msg, string url, string img);
	public abstract void ShowWebView(string url);
	public abstract void GameStartupFinished();
}

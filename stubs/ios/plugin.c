/* Stand-in for the game's native iOS plugin: the device and its ad, Game Center and App Store services are not rebuilt. */
#include <ifaddrs.h>
#include <net/if.h>
#include <stdarg.h>
#include <stdio.h>

static char last[1024];
static int rewardReady;

/* Prints the call as one line and keeps it as the last call. */
static void call(const char *format, ...)
{
	va_list args;
	va_start(args, format);
	vsnprintf(last, sizeof last, format, args);
	va_end(args);
	puts(last);
	fflush(stdout);
}

const char *LastCall_(void) { return last; }

void ShowAlertDialog_(const char *msg, const char *bttext) { call("ShowAlertDialog_ %s %s", msg, bttext); }
void InitBannerAD_(const char *adid) { call("InitBannerAD_ %s", adid); }
void ShowBannerAD_(int isBottom) { call("ShowBannerAD_ %d", isBottom); }
void HideBannerAD_(void) { call("HideBannerAD_"); }
void LoadGoogleScreenAD_(const char *adid) { call("LoadGoogleScreenAD_ %s", adid); }
void ShowScreenAD_(void) { call("ShowScreenAD_"); }

int isNetworkAvailable_(void)
{
	struct ifaddrs *list, *i;
	int up = 0;
	call("isNetworkAvailable_");
	if (getifaddrs(&list) == 0) {
		for (i = list; i; i = i->ifa_next)
			up |= (i->ifa_flags & IFF_UP) && !(i->ifa_flags & IFF_LOOPBACK);
		freeifaddrs(list);
	}
	return up;
}

void LoadCBScreenAD_(const char *adid, const char *appsign) { call("LoadCBScreenAD_ %s %s", adid, appsign); }
void LoadVGScreenAD_(const char *adid) { call("LoadVGScreenAD_ %s", adid); rewardReady = 1; }
void ShowRewardAD_(void) { call("ShowRewardAD_"); rewardReady = 0; }
int HasRewardAD_(void) { call("HasRewardAD_"); return rewardReady; }
void RateGame_(const char *appid) { call("RateGame_ %s", appid); }
void LoginGameCenter_(void) { call("LoginGameCenter_"); }
void PostScore_(int score, const char *leaderboardId) { call("PostScore_ %d %s", score, leaderboardId); }
void ShowLeaderboard_(const char *leaderboardId) { call("ShowLeaderboard_ %s", leaderboardId); }
void BuyItem_(const char *itemId) { call("BuyItem_ %s not paid", itemId); }
void RestoreItems_(void) { call("RestoreItems_"); }
void GetAllPurchasableItems_(const char *items) { call("GetAllPurchasableItems_ %s", items); }
void ShareGame_(const char *msg, const char *url, const char *img) { call("ShareGame_ %s %s %s", msg, url, img); }
void ShowWebView_(const char *url) { call("ShowWebView_ %s", url); }
void GameSartupFinished_(void) { call("GameSartupFinished_"); }

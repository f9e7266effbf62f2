using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class Ads : MonoBehaviour
{
    private bool testMode;

    private string gameId;

    private string admobAdsId;

    private string admobExtraAdsId;

    private string admobBannerAdsId;

    //android
    private string androidAdmobId = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";//Admob               
    private string androidAdmobExtraId = "YOUR_ADMOB_EXTRA_INTERSTITIAL_AD_UNIT_ID";
    private string androidBannerAds = "YOUR_ADMOB_BANNER_AD_UNIT_ID";



    private string iosAdmobId = "";
    private string iosAdmobExtraId = "";
    private string iosBannerAds = "";

    private InterstitialAd interstial;
    private InterstitialAd extraInterstitial;
    private BannerView bannerView;// Admab banner

    public static Ads instance;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        // If we already have one of these and it's not me, we're a duplicate
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    // Use this for initialization
    void Start()
    {

#if UNITY_ANDROID
        admobAdsId = androidAdmobId;
        admobExtraAdsId = androidAdmobExtraId;
        admobBannerAdsId = androidBannerAds;
#endif

        RequestBanner(false);

        HideBanner();

    }
    void RequestBanner(bool isTop)
    {
        if (isTop)
        {
            bannerView = new BannerView(admobBannerAdsId, AdSize.SmartBanner, AdPosition.Top);
        }
        else
        {
            bannerView = new BannerView(admobBannerAdsId, AdSize.SmartBanner, AdPosition.Bottom);
        }

        AdRequest adRequest = new AdRequest.Builder().Build();

        bannerView.LoadAd(adRequest);
    }

    public void HideBanner()
    {
        bannerView.Hide();
    }

    public void ShowBanner()
    {
        bannerView.Show();
    }



    public void RequestInterstitial()
    {
        if (interstial != null)
        {
            interstial.Destroy();
        }
        interstial = new InterstitialAd(admobAdsId);

        AdRequest request = new AdRequest.Builder().Build();

        interstial.LoadAd(request);
    }

    public void ShowInterstitial()
    {
        if (interstial.IsLoaded())
        {
            interstial.Show();
        }
    }

    public void RequestExtraInterstitial()
    {
        if (extraInterstitial != null)
        {
            extraInterstitial.Destroy();
        }
        extraInterstitial = new InterstitialAd(admobExtraAdsId);

        AdRequest request = new AdRequest.Builder().Build();

        extraInterstitial.LoadAd(request);
    }

    public void ShowExtraInterstitial()
    {
        if (extraInterstitial.IsLoaded())
        {
            extraInterstitial.Show();
        }
    }
}

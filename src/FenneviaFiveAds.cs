using UnityEngine;
using GoogleMobileAds.Api;

public class FenneviaFiveAds : MonoBehaviour
{

    private InterstitialAd interstitial;
    private BannerView bannerView;

    // Use this for initialization
    void Start()
    {

        // The banner and the interstitial are both requested once, when the object starts.
        this.RequestBanner();
        RequestInterstitial();
    }

    // Update is called once per frame
    void Update()
    {

    }
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-0000000000000000/BANNER_AD_UNIT_ID";
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }

    void RequestInterstitial()
    {
        string adUnitId = "ca-app-pub-0000000000000000/INTERSTITIAL_AD_UNIT_ID";


        interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();

        interstitial.LoadAd(request);



    }
    /// <summary>
    /// Does nothing until the ad has loaded. Must run after Start, because the interstitial is only
    /// created there.
    /// </summary>
    public void showInterstitial()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();

        }
    }

    // The banner outlives the scene, so it is destroyed with the object that requested it.
    void OnDestroy()
    {
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
    }

}

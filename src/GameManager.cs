/*
 * Requests a banner ad at the bottom of the screen when the scene starts, and publishes itself in
 * a static field so other objects can load scenes or quit the app.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    private const string banner = "YOUR_ADMOB_BANNER_UNIT_ID";
    public static GameManager instance;

    void Start()
    {
        GoogleMobileAds.Api.BannerView bannerView = new GoogleMobileAds.Api.BannerView(banner, GoogleMobileAds.Api.AdSize.Banner, GoogleMobileAds.Api.AdPosition.Bottom);

        GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }

    void Awake()
    {
        // Every GameManager that wakes overwrites this field, so the most recently awakened one is
        // the shared instance.
        instance = this;
    }

    /// <summary>
    ///          Metod for scene loading
    /// </summary>
    public void LoadScenes(int sceneIndex)
    {
        SceneManager.LoadScene(sceneIndex);
    }
    
    /// <summary>
    ///          Metod for Quiting the Application
    /// </summary>
    public void ButExit()
    {
        Application.Quit();
    }
}

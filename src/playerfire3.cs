/*
 * Shows a full-screen level-cleared panel with three buttons once the referenced fade component
 * reports the level cleared. OnGUI runs on every GUI event, and while done.levelClear is true it
 * shows an interstitial ad once, silences three lift audio sources, sets the static goToNext flag
 * and saves progress to PlayerPrefs. Start resets the static flags when the scene begins.
 */
using UnityEngine;
using System.Collections;

public class playerfire3 : MonoBehaviour {
    public GameObject zombieCollection;
	public Texture levelClear;
	public GameObject e1;
	public GameObject e2;
	public GameObject e3;
	public GameObject e4;
	public GameObject e5;
	public GameObject e6;
	public GameObject e8;
	public GameObject e9;
	public GameObject e11;
	public GameObject e12;
	public AudioClip buttonClick;
	public int zombieCollectionActive;

    /// <summary>
    /// Captured when the component is created; every button rect is a fraction of these, so at 1920
    /// wide the right button starts at 0.62 × 1920 = 1190.4.
    /// </summary>
    float SW = Screen.width;
    float SH = Screen.height;

    public static bool isLevel2;

    public static bool goToNext;

    public GUISkin gameCleardSkin;

    static public bool isLevel2Cleared = false;

   public  DoneSceneFadeInOut done;

   public AudioSource LiftAudio;
   public AudioSource LiftAudio1;
   public AudioSource LiftAudio2;

   public admob_CallAdd adCall;
   /// <summary>
   /// Cleared after the first ad so that repeated OnGUI calls do not show it again; it must start
   /// true for any ad to appear.
   /// </summary>
   public bool chekAd; 
	// Use this for initialization
	void Start () {

        // Static fields keep their values across scene loads, so they are reset here.
        goToNext = false;
        isLevel2 = false;
	}



    IEnumerator WaitOneSecond()
    {
        yield return new WaitForSeconds(1f);
    }

    void Load()
    {
        // Starts a large spinner before the scene load that follows.
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator();
        StartCoroutine(WaitOneSecond());

    }
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnGUI()
    {
        GUI.skin = gameCleardSkin;
        if (done.levelClear)
        {
            if (chekAd)
            {
                adCall.ShowInterstitial();
                chekAd = false;
            }
            LiftAudio.enabled = false;
            LiftAudio1.enabled = false;
            LiftAudio2.enabled = false;
            print("Equal Zero");
            goToNext = true;
            GUI.DrawTexture(new Rect(0, 0, SW, SH), levelClear);
            // The click sound plays only when the "SoundOn" pref is exactly "True"; this button
            // loads scene index 5, the next one reloads the current scene, and the third loads
            // scene 1.
            if (GUI.Button(new Rect(SW * 0.62f, SH * 0.68f, SW * 0.1f, SH * 0.1f), string.Empty, gameCleardSkin.customStyles[2])) { if (PlayerPrefs.GetString("SoundOn") == "True") { audio.PlayOneShot(buttonClick, 2.0F); } Load(); Application.LoadLevel(1 + 4); }
            if (GUI.Button(new Rect(SW * 0.39f, SH * 0.68f, SW * 0.1f, SH * 0.1f), string.Empty, gameCleardSkin.customStyles[1])) { if (PlayerPrefs.GetString("SoundOn") == "True") { audio.PlayOneShot(buttonClick, 2.0F); } Application.LoadLevel(Application.loadedLevel); }
            if (GUI.Button(new Rect(SW * 0.45f, SH * 0.4f, SW * 0.2f, SH * 0.12f), string.Empty, gameCleardSkin.customStyles[0])) { if (PlayerPrefs.GetString("SoundOn") == "True") { audio.PlayOneShot(buttonClick, 2.0F); } Load(); Application.LoadLevel(1); }

            // These run on every GUI event while the level stays cleared, so the pref is saved and
            // the counter grows once per event.
            PlayerPrefs.SetString("level2cleared", "true");
            PlayerPrefs.Save();
            print("level 1 comleted");
            zombieCollectionActive++;
        }
        // This sits outside the cleared check, so it becomes true on the first GUI event either
        // way.
        isLevel2 = true;

    }

}

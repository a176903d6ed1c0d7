/*
 * Shows the level 3 result screen once the static flag zaman.isFinished is true. Every OnGUI call
 * turns a 120-second countdown into whole seconds left and uses the inspector ranges to pick at
 * most one star tier. When a tier is chosen, a button stores it and zaman.SonToplam in PlayerPrefs
 * and opens levelMenu. The retry and main-menu buttons beside it also reset crash.dead and
 * zaman.isFinished and set time scale to 1 before another scene runs.
 */
using UnityEngine;

public class Level3_Unlocker : MonoBehaviour
{
    public GUISkin skinnext;
    public AudioClip ButtonClcik;
    public GUISkin TekrarIcon;
    public GUISkin MoreGameIcon;
    public GUISkin MenuIcon;
    /// <summary>
    /// This static countdown length is shared by all instances and is set to 120 by Start on each
    /// scene start.
    /// </summary>
    public static float zamanBasla;
    public int ZamanYildiz;
    public float birinci;
    public float ikinci;
    public float ikincison;
    public float ucuncu;
    public float ucuncuson;
    public float dorduncu;
    public float dorduncuson;
    public static int lvl1_Star;
    public bool lvl3_3yildiz;
    public bool lvl3_2yildiz;
    public bool lvl3_1yildiz;
    void Start()
    {
        zaman.isFinished = false;
        zamanBasla=120;
        lvl3_3yildiz=false;
        lvl3_2yildiz=false;
        lvl3_1yildiz=false;
    }
    void Update()
    {
    }
    void OnGUI()
    {
        // The float result is truncated to an int. For example, 120 - 45.6 = 74.4 gives 74, and
        // once more than 120 s have passed the count is below zero.
        ZamanYildiz = (int)(zamanBasla - Time.timeSinceLevelLoad);
        GUI.skin=skinnext;
            // All buttons on this screen, retry and menu included, are drawn only inside this
            // check.
            if(zaman.isFinished)
            {
                //3 YILDIZ
                if(ZamanYildiz >= birinci)
                {
                // Each matching check clears the other two flags, so the last matching range
                // decides the tier. With birinci 100, ikinci 99 and ikincison 70, the value 74
                // gives two stars. If no range matches, the flags stay as they were, and Start
                // makes them all false.
                lvl3_3yildiz=true;
                lvl3_2yildiz=false;
                lvl3_1yildiz=false;
                }
                //2 YILDIZ
                if(ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
                {
                    lvl3_3yildiz=false;
                    lvl3_2yildiz=true;
                    lvl3_1yildiz=false;
                }
                //1 YILDIZ    
                if(ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
                {
                    lvl3_3yildiz=false;
                    lvl3_2yildiz=false;
                    lvl3_1yildiz=true;
                }
                 //0 YILDIZ    
                if(ZamanYildiz <= dorduncu && ZamanYildiz >= dorduncuson)
                {

                }
			// This button exists only while a tier flag is set. Its left edge is at width/1.83,
			// about 1049 px on 1920.
			if(lvl3_3yildiz)
			{
	// MENU BUTON
	if(GUI.Button(new Rect(Screen.width/1.83f , Screen.height/1.55f , Screen.width-Screen.width/1.09f , Screen.height/7), "")) 
    {
		Application.LoadLevel("levelMenu");
        audio.clip = ButtonClcik;
        audio.Play();
		crash.dead = false;
		// The tier keys differ by branch (lvl3_uc, lvl3_iki, lvl3_bir), while SavedLevel3 and
		// lvl3score are written in every branch.
		PlayerPrefs.SetInt("SavedLevel3",3); 
        PlayerPrefs.SetInt("lvl3_uc",3);
        zaman.isFinished = false;
		PlayerPrefs.SetInt("lvl3score" , zaman.SonToplam);
		Time.timeScale=1;
    }
	}
            if(lvl3_2yildiz)
			{
	// MENU BUTON
	if(GUI.Button(new Rect(Screen.width/1.83f , Screen.height/1.55f , Screen.width-Screen.width/1.09f , Screen.height/7), "")) 
    {
		Application.LoadLevel("levelMenu");
        audio.clip = ButtonClcik;
        audio.Play();
        crash.dead = false;
        PlayerPrefs.SetInt("SavedLevel3",3); 
        PlayerPrefs.SetInt("lvl3_iki",2);
        zaman.isFinished = false;
		PlayerPrefs.SetInt("lvl3score" , zaman.SonToplam);
		Time.timeScale=1;
    }
	}
             if(lvl3_1yildiz)
			{
	// MENU BUTON
    	if(GUI.Button(new Rect(Screen.width/1.83f , Screen.height/1.55f , Screen.width-Screen.width/1.09f , Screen.height/7), "")) 
        {
			Application.LoadLevel("levelMenu");
            audio.clip = ButtonClcik;
            audio.Play();
            crash.dead = false;
            PlayerPrefs.SetInt("SavedLevel3",3); 
            PlayerPrefs.SetInt("lvl3_bir",1);
            zaman.isFinished = false;
            PlayerPrefs.SetInt("lvl3score" , zaman.SonToplam);
            Time.timeScale=1;
        }
    }
    // TEKRAR TRY BUTON
    GUI.skin=TekrarIcon;
	if(GUI.Button(new Rect(Screen.width/2.05f , Screen.height/1.55f , Screen.width-Screen.width/1.09f , Screen.height/7), "")) 
    {
		crash.dead = false;
		// This reloads the current scene by index. The static flags just above persist across the
		// load, which is why they are cleared here.
		Application.LoadLevel(Application.loadedLevel);
		audio.clip = ButtonClcik;
        audio.Play();
        zaman.isFinished = false;
		Time.timeScale=1;
    }
    // MORE GAMES BUTON
    GUI.skin=MoreGameIcon;
	// This opens a fixed web page and loads no scene, so it resets neither crash.dead nor
	// zaman.isFinished.
	if(GUI.Button(new Rect(Screen.width/2.32f , Screen.height/1.55f , Screen.width-Screen.width/1.09f , Screen.height/7), "")) 
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
        audio.clip = ButtonClcik;
        audio.Play();
        Time.timeScale=1;
    }
    // ANA MENU BUTON 
    GUI.skin=MenuIcon;
	// This goes to menupu3 rather than levelMenu and writes no PlayerPrefs keys.
	if(GUI.Button(new Rect(Screen.width/2.68f , Screen.height/1.55f , Screen.width-Screen.width/1.09f , Screen.height/7), "")) 
    {
    Application.LoadLevel("menupu3");
    audio.clip = ButtonClcik;
    audio.Play();
	crash.dead = false;
    zaman.isFinished = false;
	Time.timeScale=1;
    }
        }
    }
}

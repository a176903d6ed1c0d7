/*
 * Shows the level 15 result panel and stores its star rating in PlayerPrefs. Start resets the
 * shared finish flag, sets a static 120-second budget and clears the three star flags. Each OnGUI
 * call turns elapsed time into seconds left. After zaman.isFinished turns true, it selects a star
 * flag from inspector ranges and draws the next, retry, more-games and menu buttons. All of these
 * clear shared flags and set Time.timeScale back to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Level15_Unlocker : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		// Cleared first so the panel stays hidden until the level signals it has finished.
		zaman.isFinished = false;
		zamanBasla = 120;
		lvl15_3yildiz = false;
		lvl15_2yildiz = false;
		lvl15_1yildiz = false;
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	public GUISkin skinnext;
	public AudioClip ButtonClcik;
	public GUISkin TekrarIcon;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;
	[NonSerialized]
	public static float zamanBasla;
	public int ZamanYildiz;
	public float birinci;
	public float ikinci;
	public float ikincison;
	public float ucuncu;
	public float ucuncuson;
	public float dorduncu;
	public float dorduncuson;
	[NonSerialized]
	public static int lvl1_Star;
	public bool lvl15_3yildiz;
	public bool lvl15_2yildiz;
	public bool lvl15_1yildiz;
	
	public virtual void OnGUI()
	{
		// Recomputed on every GUI call: with 30.2 s elapsed, (int)(120 - 30.2) = 89.
		ZamanYildiz = (int)(zamanBasla - Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		if (zaman.isFinished)
		{
			if (!(ZamanYildiz < birinci))
			{
				lvl15_3yildiz = true;
				lvl15_2yildiz = false;
				lvl15_1yildiz = false;
			}
			// Two stars need ikincison <= seconds left <= ikinci. With a range of 60 to 90, 89
			// seconds left matches and overrides three stars.
			if (!(ZamanYildiz > ikinci) && !(ZamanYildiz < ikincison))
			{
				lvl15_3yildiz = false;
				lvl15_2yildiz = true;
				lvl15_1yildiz = false;
			}
			if (!(ZamanYildiz > ucuncu) && !(ZamanYildiz < ucuncuson))
			{
				lvl15_3yildiz = false;
				lvl15_2yildiz = false;
				lvl15_1yildiz = true;
			}
			if (!(ZamanYildiz > dorduncu) && !(ZamanYildiz < dorduncuson))
			{
			}
			// Size is W - W/1.09, about 8.3% of the width, and height is Screen.height/7 in whole
			// pixels.
			if (lvl15_3yildiz && GUI.Button(new Rect((Screen.width / 1.83f), (Screen.height / 1.55f), (Screen.width - (Screen.width / 1.09f)), (Screen.height / 7)), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				// Saves the level number, a star key for this rating, and zaman.SonToplam as the
				// score.
				PlayerPrefs.SetInt("SavedLevel15", 15);
				PlayerPrefs.SetInt("lvl15_uc", 3);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl15score", zaman.SonToplam);
				Time.timeScale = 1;
			}
			if (lvl15_2yildiz && GUI.Button(new Rect((Screen.width / 1.83f), (Screen.height / 1.55f), (Screen.width - (Screen.width / 1.09f)), (Screen.height / 7)), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel15", 15);
				PlayerPrefs.SetInt("lvl15_iki", 2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl15score", zaman.SonToplam);
				Time.timeScale = 1;
			}
			if (lvl15_1yildiz && GUI.Button(new Rect((Screen.width / 1.83f), (Screen.height / 1.55f), (Screen.width - (Screen.width / 1.09f)), (Screen.height / 7)), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel15", 15);
				PlayerPrefs.SetInt("lvl15_bir", 1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl15score", zaman.SonToplam);
				Time.timeScale = 1;
			}
			GUI.skin = TekrarIcon;
			if ((GUI.Button(new Rect((Screen.width / 2.05f), (Screen.height / 1.55f), (Screen.width - (Screen.width / 1.09f)), (Screen.height / 7)), string.Empty)))
			{
				crash.dead = false;
				Application.LoadLevel(Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play();
				zaman.isFinished = false;
				Time.timeScale = 1;
			}
			GUI.skin = MoreGameIcon;
			if ((GUI.Button(new Rect((Screen.width / 2.32f), (Screen.height / 1.55f), (Screen.width - (Screen.width / 1.09f)), (Screen.height / 7)), string.Empty)))
			{
				// Opens an external store page. The scene is kept, only time speed is restored.
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
				audio.clip = ButtonClcik;
				audio.Play();
				Time.timeScale = 1;
			}
			GUI.skin = MenuIcon;
			if ((GUI.Button(new Rect((Screen.width / 2.68f), (Screen.height / 1.55f), (Screen.width - (Screen.width / 1.09f)), (Screen.height / 7)), string.Empty)))
			{
				// Leaves for the "menupu3" scene after clearing crash.dead and the finish flag.
				Application.LoadLevel("menupu3");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				zaman.isFinished = false;
				Time.timeScale = 1;
			}
		}
	}
	
	public virtual void Main()
	{
	}
}

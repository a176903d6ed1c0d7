/*
 * Runs the level-8 finish screen. While the static zaman.isFinished is false, OnGUI only updates
 * ZamanYildiz; once it is true, the same call ranks the remaining seconds and draws four skinned
 * buttons with empty labels. The ranking is kept in three bools reset by Start. The one that is
 * set picks the PlayerPrefs key (lvl8_uc, lvl8_iki or lvl8_bir) that the first button stores with
 * its fixed value.
 */
using UnityEngine;

[System.Serializable]
public class Level8_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;
	public AudioClip ButtonClcik;
	public GUISkin TekrarIcon;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;	
	/// <summary>
	/// Static per class: Level8_Unlocker has its own copy, separate from those of the other level
	/// classes.
	/// </summary>
	static public float zamanBasla;
	public int ZamanYildiz;
	public float birinci;
	public float ikinci;
	public float ikincison;
	public float ucuncu;
	public float ucuncuson;
	public float dorduncu;
	public float dorduncuson;
	static public int lvl1_Star;
	public bool lvl8_3yildiz;
	public bool lvl8_2yildiz;
	public bool lvl8_1yildiz;
	
	public virtual void  Start ()
	{
		zaman.isFinished = false;
		zamanBasla = 120;
		lvl8_3yildiz = false;
		lvl8_2yildiz = false;
		lvl8_1yildiz = false;
	}
	
	public virtual void  Update ()
	{
		
	}
	
	public virtual void  OnGUI (){
		// Recomputed on every OnGUI call, so as long as level time advances the value keeps
		// falling and the chosen flag can move to a lower range while the panel shows.
		ZamanYildiz = (int)(zamanBasla - Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		if (zaman.isFinished){
			// Bounds are inclusive: with birinci 90, a value of exactly 90 sets lvl8_3yildiz.
			if (!(ZamanYildiz<birinci)) {
				lvl8_3yildiz = true;
				lvl8_2yildiz = false;
				lvl8_1yildiz = false;
			}
			if (!(ZamanYildiz>ikinci) && !(ZamanYildiz<ikincison)){
				lvl8_3yildiz = false;
				lvl8_2yildiz = true;
				lvl8_1yildiz = false;
			}
			// This test runs last, so its range takes precedence over the two earlier ones where
			// they overlap.
			if (!(ZamanYildiz>ucuncu) && !(ZamanYildiz<ucuncuson)){
				lvl8_3yildiz = false;
				lvl8_2yildiz = false;
				lvl8_1yildiz = true;
			}
			if (lvl8_3yildiz) {
				// On a 720-px-high screen, the buttons sit at y 464.5 and are 102 px tall.
				if(GUI.Button(new Rect((Screen.width/1.83f), (Screen.height/1.55f), (Screen.width-Screen.width/1.09f), (Screen.height/7)), string.Empty)) {
					Application.LoadLevel("levelMenu");
					audio.clip = ButtonClcik;
					audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel8",8);
					PlayerPrefs.SetInt("lvl8_uc",3);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl8score", zaman.SonToplam);
					Time.timeScale = 1;
				}
			}
			if (lvl8_2yildiz) {
				// At most one flag is true, since every branch sets one and clears the other two,
				// so only one of these same-rectangle buttons is drawn at a time.
				if(GUI.Button(new Rect((Screen.width/1.83f), (Screen.height/1.55f), (Screen.width-Screen.width/1.09f), (Screen.height/7)), string.Empty)) {
					Application.LoadLevel("levelMenu");
					audio.clip = ButtonClcik;
					audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel8",8);
					PlayerPrefs.SetInt("lvl8_iki",2);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl8score", zaman.SonToplam);
					Time.timeScale = 1;
				}
			}
			if (lvl8_1yildiz) {
				if(GUI.Button(new Rect((Screen.width/1.83f), (Screen.height/1.55f), (Screen.width-Screen.width/1.09f), (Screen.height/7)),string.Empty))	{
					Application.LoadLevel("levelMenu");
					audio.clip = ButtonClcik;
					audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel8",8);
					PlayerPrefs.SetInt("lvl8_bir",1);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl8score", zaman.SonToplam);
					Time.timeScale = 1;
				}
			}
			GUI.skin = TekrarIcon;
			// With a 1280-px width, the divisor 2.05 puts this button at x 624.4, left of the
			// first button's 699.5.
			if(GUI.Button(new Rect((Screen.width/2.05f), (Screen.height/1.55f) , (Screen.width-Screen.width/1.09f), (Screen.height/7)),string.Empty)) {
				crash.dead = false;
				Application.LoadLevel(Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play();
				zaman.isFinished = false;
				Time.timeScale = 1;
			}
			GUI.skin = MoreGameIcon;
			if(GUI.Button(new Rect((Screen.width/2.32f), (Screen.height/1.55f) , (Screen.width-Screen.width/1.09f), (Screen.height/7)),string.Empty)) {
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
				audio.clip = ButtonClcik;
				audio.Play();
				Time.timeScale = 1;
			}
			GUI.skin = MenuIcon;
			// Sits at x 477.6 on a 1280-px screen and, unlike the first buttons, writes nothing to
			// PlayerPrefs.
			if(GUI.Button(new Rect((Screen.width/2.68f), (Screen.height/1.55f) , (Screen.width-Screen.width/1.09f), (Screen.height/7)),string.Empty)) {
				Application.LoadLevel("menupu3");
				audio.clip=ButtonClcik;
				audio.Play();
				crash.dead = false;
				zaman.isFinished = false;
				Time.timeScale = 1;
			}
		}
	}
}

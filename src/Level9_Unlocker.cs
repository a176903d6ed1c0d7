/*
 * Decides which of three result flags applies from the whole seconds left of 120, once the shared
 * static zaman.isFinished is true, and draws the matching level-9 finish buttons. State flows from
 * Start, which resets the flags and the count, to OnGUI, which computes, classifies and draws. The
 * button handlers clear zaman.isFinished and crash.dead before a new scene loads.
 */
using UnityEngine;

[System.Serializable]
public class Level9_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;
	public AudioClip ButtonClcik;
	public GUISkin TekrarIcon;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;	
	static public float zamanBasla;
	/// <summary>
	/// Whole seconds left, overwritten on every OnGUI call whether or not the panel is shown.
	/// </summary>
	public int ZamanYildiz;
	public float birinci;
	public float ikinci;
	public float ikincison;
	public float ucuncu;
	public float ucuncuson;
	public float dorduncu;
	public float dorduncuson;
	static public int lvl1_Star;
	public bool lvl9_3yildiz;
	public bool lvl9_2yildiz;
	public bool lvl9_1yildiz;
	
	public virtual void  Start ()
	{
		zaman.isFinished = false;
		zamanBasla = 120;
		lvl9_3yildiz = false;
		lvl9_2yildiz = false;
		lvl9_1yildiz = false;
	}
	
	public virtual void  Update ()
	{
		
	}
	
	public virtual void  OnGUI (){
		ZamanYildiz = (int)(zamanBasla - Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		if (zaman.isFinished){
			// A value below birinci that matches neither range below leaves all three flags as
			// they were, so no first button is drawn if none was set before.
			if (!(ZamanYildiz<birinci)) {
				lvl9_3yildiz = true;
				lvl9_2yildiz = false;
				lvl9_1yildiz = false;
			}
			if (!(ZamanYildiz>ikinci) && !(ZamanYildiz<ikincison)){
				lvl9_3yildiz = false;
				lvl9_2yildiz = true;
				lvl9_1yildiz = false;
			}
			if (!(ZamanYildiz>ucuncu) && !(ZamanYildiz<ucuncuson)){
				lvl9_3yildiz = false;
				lvl9_2yildiz = false;
				lvl9_1yildiz = true;
			}
			if (lvl9_3yildiz) {
				// Drawn only while lvl9_3yildiz is true; the rectangle is the same in all three
				// flag branches.
				if(GUI.Button(new Rect((Screen.width/1.83f), (Screen.height/1.55f), (Screen.width-Screen.width/1.09f), (Screen.height/7)), string.Empty)) {
					Application.LoadLevel("levelMenu");
					audio.clip = ButtonClcik;
					audio.Play();
					crash.dead = false;
					// SavedLevel9 is written as 9 by every first-button branch; only the second
					// key and its 3, 2 or 1 differ.
					PlayerPrefs.SetInt("SavedLevel9",9);
					PlayerPrefs.SetInt("lvl9_uc",3);
					zaman.isFinished = false;
					// The score saved is zaman.SonToplam as it is at the click, not ZamanYildiz.
					PlayerPrefs.SetInt("lvl9score", zaman.SonToplam);
					Time.timeScale = 1;
				}
			}
			if (lvl9_2yildiz) {
				if(GUI.Button(new Rect((Screen.width/1.83f), (Screen.height/1.55f), (Screen.width-Screen.width/1.09f), (Screen.height/7)), string.Empty)) {
					Application.LoadLevel("levelMenu");
					audio.clip = ButtonClcik;
					audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel9",9);
					PlayerPrefs.SetInt("lvl9_iki",2);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl9score", zaman.SonToplam);
					Time.timeScale = 1;
				}
			}
			if (lvl9_1yildiz) {
				if(GUI.Button(new Rect((Screen.width/1.83f), (Screen.height/1.55f), (Screen.width-Screen.width/1.09f), (Screen.height/7)),string.Empty))	{
					Application.LoadLevel("levelMenu");
					audio.clip = ButtonClcik;
					audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel9",9);
					PlayerPrefs.SetInt("lvl9_bir",1);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl9score", zaman.SonToplam);
					Time.timeScale = 1;
				}
			}
			GUI.skin = TekrarIcon;
			// Reloads by build index, so the reloaded scene's Start sets zamanBasla back to 120.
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
				// Opens the external page while the panel stays up, since no flag is cleared here.
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
				audio.clip = ButtonClcik;
				audio.Play();
				Time.timeScale = 1;
			}
			GUI.skin = MenuIcon;
			if(GUI.Button(new Rect((Screen.width/2.68f), (Screen.height/1.55f) , (Screen.width-Screen.width/1.09f), (Screen.height/7)),string.Empty)) {
				// Goes to menupu3 without writing any PlayerPrefs key.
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

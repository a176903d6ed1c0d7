/*
 * Draws the level-7 result panel through OnGUI once the static zaman.isFinished flag is true. Each
 * call subtracts Time.timeSinceLevelLoad from the static 120 set in Start. It tests the whole
 * number against three inspector ranges and raises one of lvl7_3yildiz, lvl7_2yildiz or
 * lvl7_1yildiz. That flag decides which PlayerPrefs key the first button writes before loading
 * "levelMenu"; three more buttons restart, open a web page and load "menupu3".
 */
using UnityEngine;

[System.Serializable]
public class Level7_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;
	public AudioClip ButtonClcik;
	public GUISkin TekrarIcon;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;	
	static public float zamanBasla;
	public int ZamanYildiz;
	/// <summary>
	/// birinci is a lower bound, while ikinci/ikincison and ucuncu/ucuncuson are the inclusive
	/// upper and lower ends of a range, compared after the int is widened to float.
	/// </summary>
	public float birinci;
	public float ikinci;
	public float ikincison;
	public float ucuncu;
	public float ucuncuson;
	public float dorduncu;
	public float dorduncuson;
	static public int lvl1_Star;
	public bool lvl7_3yildiz;
	public bool lvl7_2yildiz;
	public bool lvl7_1yildiz;
	
	public virtual void  Start ()
	{
		zaman.isFinished = false;
		zamanBasla = 120;
		lvl7_3yildiz = false;
		lvl7_2yildiz = false;
		lvl7_1yildiz = false;
	}
	
	public virtual void  Update ()
	{
		
	}
	
	public virtual void  OnGUI (){
		// Past 120 s the value goes negative: 125.5 s gives -5.5, truncated to -5.
		ZamanYildiz = (int)(zamanBasla - Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		if (zaman.isFinished){
			if (!(ZamanYildiz<birinci)) {
				lvl7_3yildiz = true;
				lvl7_2yildiz = false;
				lvl7_1yildiz = false;
			}
			// Example with birinci 90, ikinci 89, ikincison 60, ucuncu 59 and ucuncuson 0: a value
			// of 74 fails the first test, passes this one and fails the last, leaving only
			// lvl7_2yildiz true.
			if (!(ZamanYildiz>ikinci) && !(ZamanYildiz<ikincison)){
				lvl7_3yildiz = false;
				lvl7_2yildiz = true;
				lvl7_1yildiz = false;
			}
			if (!(ZamanYildiz>ucuncu) && !(ZamanYildiz<ucuncuson)){
				lvl7_3yildiz = false;
				lvl7_2yildiz = false;
				lvl7_1yildiz = true;
			}
			if (lvl7_3yildiz) {
				// Screen.height/7 is integer division, so a 1080-px height gives a 154-px-tall
				// button.
				if(GUI.Button(new Rect((Screen.width/1.83f), (Screen.height/1.55f), (Screen.width-Screen.width/1.09f), (Screen.height/7)), string.Empty)) {
					// The statements after LoadLevel still run in this call, so the prefs writes
					// and flag resets below are applied.
					Application.LoadLevel("levelMenu");
					audio.clip = ButtonClcik;
					audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel7",7);
					PlayerPrefs.SetInt("lvl7_uc",3);
					zaman.isFinished = false;
					// zaman.SonToplam is saved under lvl7score whichever flag is set, replacing
					// any earlier value.
					PlayerPrefs.SetInt("lvl7score", zaman.SonToplam);
					Time.timeScale = 1;
				}
			}
			if (lvl7_2yildiz) {
				if(GUI.Button(new Rect((Screen.width/1.83f), (Screen.height/1.55f), (Screen.width-Screen.width/1.09f), (Screen.height/7)), string.Empty)) {
					Application.LoadLevel("levelMenu");
					audio.clip = ButtonClcik;
					audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel7",7);
					PlayerPrefs.SetInt("lvl7_iki",2);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl7score", zaman.SonToplam);
					Time.timeScale = 1;
				}
			}
			if (lvl7_1yildiz) {
				if(GUI.Button(new Rect((Screen.width/1.83f), (Screen.height/1.55f), (Screen.width-Screen.width/1.09f), (Screen.height/7)),string.Empty))	{
					Application.LoadLevel("levelMenu");
					audio.clip = ButtonClcik;
					audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel7",7);
					PlayerPrefs.SetInt("lvl7_bir",1);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl7score", zaman.SonToplam);
					Time.timeScale = 1;
				}
			}
			GUI.skin = TekrarIcon;
			if(GUI.Button(new Rect((Screen.width/2.05f), (Screen.height/1.55f) , (Screen.width-Screen.width/1.09f), (Screen.height/7)),string.Empty)) {
				crash.dead = false;
				Application.LoadLevel(Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play();
				zaman.isFinished = false;
				Time.timeScale = 1;
			}
			GUI.skin = MoreGameIcon;
			// The only button that leaves zaman.isFinished and crash.dead untouched.
			if(GUI.Button(new Rect((Screen.width/2.32f), (Screen.height/1.55f) , (Screen.width-Screen.width/1.09f), (Screen.height/7)),string.Empty)) {
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
				audio.clip = ButtonClcik;
				audio.Play();
				Time.timeScale = 1;
			}
			GUI.skin = MenuIcon;
			if(GUI.Button(new Rect((Screen.width/2.68f), (Screen.height/1.55f) , (Screen.width-Screen.width/1.09f), (Screen.height/7)),string.Empty)) {
				Application.LoadLevel("menupu3");
				audio.clip=ButtonClcik;
				audio.Play();
				crash.dead = false;
				zaman.isFinished = false;
				// timeScale is set back to 1 on every button, the store's included.
				Time.timeScale = 1;
			}
		}
	}
}

/*
 * Shows an end-of-level panel through immediate-mode GUI once the static zaman.isFinished flag is
 * true. It picks one of three flags from the whole seconds left on a 120-second count. Start
 * clears the shared flag and the three flags, and OnGUI recomputes the count on every call but
 * draws nothing until the flag is set. The first button saves level-6 keys to PlayerPrefs and
 * loads "levelMenu"; the others reload the scene, open a web page or load "menupu3".
 */
using UnityEngine;

[System.Serializable]
public class Level6_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;
	public AudioClip ButtonClcik;
	public GUISkin TekrarIcon;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;	
	/// <summary>
	/// Static, so every instance of this class shares one value; Start sets it to 120.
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
	public bool lvl6_3yildiz;
	public bool lvl6_2yildiz;
	public bool lvl6_1yildiz;
    
	public virtual void  Start ()
	{
		zaman.isFinished = false;
		zamanBasla = 120;
		lvl6_3yildiz = false;
		lvl6_2yildiz = false;
		lvl6_1yildiz = false;
	}
	
	public virtual void  Update ()
	{
		
	}
	
	public virtual void  OnGUI (){
		// The cast truncates toward zero: 45.7 s after load gives 74.3, stored as 74.
		ZamanYildiz = (int)(zamanBasla - Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		if (zaman.isFinished){
			// This reads ZamanYildiz >= birinci. Each later test overwrites all three flags, so
			// where ranges overlap the last match wins. If none matches, the flags keep what
			// earlier calls left, which is false right after Start, and no first button appears.
			if (!(ZamanYildiz<birinci)) {
				lvl6_3yildiz = true;
				lvl6_2yildiz = false;
				lvl6_1yildiz = false;
			}
			if (!(ZamanYildiz>ikinci) && !(ZamanYildiz<ikincison)){
				lvl6_3yildiz = false;
				lvl6_2yildiz = true;
				lvl6_1yildiz = false;
			}
			if (!(ZamanYildiz>ucuncu) && !(ZamanYildiz<ucuncuson)){
				lvl6_3yildiz = false;
				lvl6_2yildiz = false;
				lvl6_1yildiz = true;
			}
			if (lvl6_3yildiz) {
				// On a 1280-px-wide screen x is 699.5, and the width (Screen.width minus
				// Screen.width/1.09) is 105.7.
				if(GUI.Button(new Rect((Screen.width/1.83f), (Screen.height/1.55f), (Screen.width-Screen.width/1.09f), (Screen.height/7)), string.Empty)) {
					Application.LoadLevel("levelMenu");
					audio.clip = ButtonClcik;
					audio.Play();
					crash.dead = false;
					// Only this branch's key is written; lvl6_iki or lvl6_bir stored by earlier
					// runs stay as they were.
					PlayerPrefs.SetInt("SavedLevel6",6);
					PlayerPrefs.SetInt("lvl6_uc",3);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl6score", zaman.SonToplam);
					Time.timeScale = 1;
				}
			}
			if (lvl6_2yildiz) {
				if(GUI.Button(new Rect((Screen.width/1.83f), (Screen.height/1.55f), (Screen.width-Screen.width/1.09f), (Screen.height/7)), string.Empty)) {
					Application.LoadLevel("levelMenu");
					audio.clip = ButtonClcik;
					audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel6",6);
					PlayerPrefs.SetInt("lvl6_iki",2);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl6score", zaman.SonToplam);
					Time.timeScale = 1;
				}
			}
			if (lvl6_1yildiz) {
				if(GUI.Button(new Rect((Screen.width/1.83f), (Screen.height/1.55f), (Screen.width-Screen.width/1.09f), (Screen.height/7)),string.Empty))	{
					Application.LoadLevel("levelMenu");
					audio.clip = ButtonClcik;
					audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel6",6);
					PlayerPrefs.SetInt("lvl6_bir",1);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl6score", zaman.SonToplam);
					Time.timeScale = 1;
				}
			}
			GUI.skin = TekrarIcon;
			// Application.loadedLevel is the current scene's index, so this restarts the same
			// level.
			if(GUI.Button(new Rect((Screen.width/2.05f), (Screen.height/1.55f) , (Screen.width-Screen.width/1.09f), (Screen.height/7)),string.Empty)) {
				crash.dead = false;
				Application.LoadLevel(Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play();
				zaman.isFinished = false;
				Time.timeScale = 1;
			}
			GUI.skin = MoreGameIcon;
			// Neither loads a scene nor clears zaman.isFinished, so the panel stays drawn after
			// the page opens.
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
				Time.timeScale = 1;
			}
		}
	}
}

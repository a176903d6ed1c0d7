/*
 * Draws an end-of-level panel once zaman.isFinished is true, and grades the finish by the whole
 * seconds left out of a 120-second budget. Start resets that budget and the three grade flags. On
 * every GUI event, OnGUI recomputes the seconds, sets at most one flag from the inspector
 * thresholds and draws the buttons. The grade button stores the level, a per-grade key and
 * zaman.SonToplam in PlayerPrefs. Every button that loads a scene clears zaman.isFinished, and all
 * four buttons set Time.timeScale back to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Level18_Unlocker : MonoBehaviour
{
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

	public bool lvl18_3yildiz;

	public bool lvl18_2yildiz;

	public bool lvl18_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		Level18_Unlocker.zamanBasla = 120f;
		this.lvl18_3yildiz = false;
		this.lvl18_2yildiz = false;
		this.lvl18_1yildiz = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// The int cast truncates toward zero: 120 - 37.6 gives 82, and 120 - 130.4 gives -10.
		// Time.timeSinceLevelLoad is scaled time, so this value stops changing while
		// Time.timeScale is 0.
		this.ZamanYildiz = (int)(Level18_Unlocker.zamanBasla - Time.timeSinceLevelLoad);
		GUI.skin = this.skinnext;
		if (zaman.isFinished)
		{
			// The three checks run in order, and a later match overrides the flags set by an
			// earlier one, so where bands overlap the grade with fewer stars wins. If nothing
			// matches, the flags keep their previous values. Example: with birinci 60, ikinci 59
			// and ikincison 30, 82 seconds left gives three stars and 45 gives two.
			if (!(this.ZamanYildiz < this.birinci))
			{
				this.lvl18_3yildiz = true;
				this.lvl18_2yildiz = false;
				this.lvl18_1yildiz = false;
			}
			if (!(this.ZamanYildiz > this.ikinci) && !(this.ZamanYildiz < this.ikincison))
			{
				this.lvl18_3yildiz = false;
				this.lvl18_2yildiz = true;
				this.lvl18_1yildiz = false;
			}
			if (!(this.ZamanYildiz > this.ucuncu) && !(this.ZamanYildiz < this.ucuncuson))
			{
				this.lvl18_3yildiz = false;
				this.lvl18_2yildiz = false;
				this.lvl18_1yildiz = true;
			}
			// The three grade buttons share one rect. On a 1280x720 screen it is x≈699.5, y≈464.5,
			// width 1280-1280/1.09≈105.7, and height 720/7=102, because that last division is
			// integer division.
			if (this.lvl18_3yildiz && GUI.Button(new Rect(Screen.width / 1.83f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel18", 18);
				// Each grade writes its own key, so a later three-star finish leaves an earlier
				// lvl18_iki in place, while lvl18score is overwritten on every grade click.
				PlayerPrefs.SetInt("lvl18_uc", 3);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl18score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (this.lvl18_2yildiz && GUI.Button(new Rect(Screen.width / 1.83f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel18", 18);
				PlayerPrefs.SetInt("lvl18_iki", 2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl18score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (this.lvl18_1yildiz && GUI.Button(new Rect(Screen.width / 1.83f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel18", 18);
				PlayerPrefs.SetInt("lvl18_bir", 1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl18score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			GUI.skin = this.TekrarIcon;
			if (GUI.Button(new Rect(Screen.width / 2.05f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				crash.dead = false;
				// Reloads the scene by index. Start on the new instance then resets the countdown
				// and the flags.
				Application.LoadLevel(Application.loadedLevel);
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				zaman.isFinished = false;
				Time.timeScale = 1f;
			}
			GUI.skin = this.MoreGameIcon;
			if (GUI.Button(new Rect(Screen.width / 2.32f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				Time.timeScale = 1f;
			}
			GUI.skin = this.MenuIcon;
			if (GUI.Button(new Rect(Screen.width / 2.68f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				// Nothing is written to PlayerPrefs on this path, so this finish is not recorded.
				Application.LoadLevel("menupu3");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				zaman.isFinished = false;
				Time.timeScale = 1f;
			}
		}
	}

	public virtual void Main()
	{
	}
}

/*
 * Shows an end-of-level panel while zaman.isFinished is true, and grades the run by whole seconds
 * remaining from a 120-second start. Start sets the start value and clears the three grade flags.
 * OnGUI then recomputes the remaining seconds on each GUI event, lets the inspector bands choose
 * one flag, and draws a grade button plus retry, store page and menu buttons. Only the grade
 * button saves progress, writing the level number, a grade key and zaman.SonToplam to PlayerPrefs
 * before it loads the level menu.
 */
using System;
using UnityEngine;

[Serializable]
public class Level19_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	public GUISkin TekrarIcon;

	public GUISkin MoreGameIcon;

	public GUISkin MenuIcon;

	/// <summary>
	/// This field is static, so every instance of this class shares it. Start sets it back to 120
	/// on each scene load.
	/// </summary>
	[NonSerialized]
	public static float zamanBasla;

	public int ZamanYildiz;

	/// <summary>
	/// A finish needs at least this many seconds left for three stars. The two- and one-star bands
	/// are inclusive at both ends: ikinci 59 and ikincison 30 accept 30 through 59.
	/// </summary>
	public float birinci;

	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	public float dorduncu;

	public float dorduncuson;

	[NonSerialized]
	public static int lvl1_Star;

	public bool lvl19_3yildiz;

	public bool lvl19_2yildiz;

	public bool lvl19_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		Level19_Unlocker.zamanBasla = 120f;
		this.lvl19_3yildiz = false;
		this.lvl19_2yildiz = false;
		this.lvl19_1yildiz = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// Because of the int cast, 120 - 44.9 becomes 75. Past the budget the value goes negative,
		// for example -3 at 123.2 seconds.
		this.ZamanYildiz = (int)(Level19_Unlocker.zamanBasla - Time.timeSinceLevelLoad);
		GUI.skin = this.skinnext;
		if (zaman.isFinished)
		{
			// A later band overrides an earlier one, so overlapping thresholds resolve to fewer
			// stars. If no band matches, the flags stay as they were, which is all false right
			// after Start.
			if (!(this.ZamanYildiz < this.birinci))
			{
				this.lvl19_3yildiz = true;
				this.lvl19_2yildiz = false;
				this.lvl19_1yildiz = false;
			}
			if (!(this.ZamanYildiz > this.ikinci) && !(this.ZamanYildiz < this.ikincison))
			{
				this.lvl19_3yildiz = false;
				this.lvl19_2yildiz = true;
				this.lvl19_1yildiz = false;
			}
			if (!(this.ZamanYildiz > this.ucuncu) && !(this.ZamanYildiz < this.ucuncuson))
			{
				this.lvl19_3yildiz = false;
				this.lvl19_2yildiz = false;
				this.lvl19_1yildiz = true;
			}
			// Only one flag can be true, so only one of these identically placed buttons appears.
			// Its height is Screen.height / 7 in integer division: 720 gives 102.
			if (this.lvl19_3yildiz && GUI.Button(new Rect(Screen.width / 1.83f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel19", 19);
				// Each grade writes its own key, so the keys for other grades are neither set nor
				// cleared here.
				PlayerPrefs.SetInt("lvl19_uc", 3);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl19score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (this.lvl19_2yildiz && GUI.Button(new Rect(Screen.width / 1.83f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel19", 19);
				PlayerPrefs.SetInt("lvl19_iki", 2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl19score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (this.lvl19_1yildiz && GUI.Button(new Rect(Screen.width / 1.83f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel19", 19);
				PlayerPrefs.SetInt("lvl19_bir", 1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl19score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			GUI.skin = this.TekrarIcon;
			if (GUI.Button(new Rect(Screen.width / 2.05f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				crash.dead = false;
				// Reloading by index creates a fresh instance whose Start resets the countdown and
				// flags.
				Application.LoadLevel(Application.loadedLevel);
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				zaman.isFinished = false;
				Time.timeScale = 1f;
			}
			GUI.skin = this.MoreGameIcon;
			if (GUI.Button(new Rect(Screen.width / 2.32f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				// This button clears neither zaman.isFinished nor crash.dead, so the panel keeps
				// drawing.
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				Time.timeScale = 1f;
			}
			GUI.skin = this.MenuIcon;
			if (GUI.Button(new Rect(Screen.width / 2.68f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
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

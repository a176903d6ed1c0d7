/*
 * Runs the end screen for the last level when zaman.isFinished becomes true, and grades it by
 * whole seconds left from a 120-second start. Start resets that start value and the three grade
 * flags. OnGUI recomputes the remaining seconds each GUI event, selects at most one grade from the
 * inspector bands, and draws the buttons. Unlike the menu button, the grade button stores
 * progress: it saves SavedLevel20, a grade key and zaman.SonToplam, then loads the "Final" scene
 * instead of a level menu.
 */
using System;
using UnityEngine;

[Serializable]
public class Level20_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	public GUISkin TekrarIcon;

	public GUISkin MoreGameIcon;

	public GUISkin MenuIcon;

	/// <summary>
	/// Because this field is static, all instances of this class share it. Start resets it to 120
	/// so that a reload restarts the count.
	/// </summary>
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

	public bool lvl20_3yildiz;

	public bool lvl20_2yildiz;

	public bool lvl20_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		Level20_Unlocker.zamanBasla = 120f;
		this.lvl20_3yildiz = false;
		this.lvl20_2yildiz = false;
		this.lvl20_1yildiz = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// The int cast truncates: 120 - 80.5 gives 39. Scaled time stops advancing while
		// Time.timeScale is 0.
		this.ZamanYildiz = (int)(Level20_Unlocker.zamanBasla - Time.timeSinceLevelLoad);
		GUI.skin = this.skinnext;
		if (zaman.isFinished)
		{
			// The band checks are applied in order, and a later match clears the flags set by an
			// earlier one. With birinci 60, ikinci 59 and ikincison 30, 39 seconds gives two
			// stars. If no band matches, the flags keep their earlier values.
			if (!(this.ZamanYildiz < this.birinci))
			{
				this.lvl20_3yildiz = true;
				this.lvl20_2yildiz = false;
				this.lvl20_1yildiz = false;
			}
			if (!(this.ZamanYildiz > this.ikinci) && !(this.ZamanYildiz < this.ikincison))
			{
				this.lvl20_3yildiz = false;
				this.lvl20_2yildiz = true;
				this.lvl20_1yildiz = false;
			}
			if (!(this.ZamanYildiz > this.ucuncu) && !(this.ZamanYildiz < this.ucuncuson))
			{
				this.lvl20_3yildiz = false;
				this.lvl20_2yildiz = false;
				this.lvl20_1yildiz = true;
			}
			// Only one grade flag is ever true, so one of these three same-position buttons shows.
			// At 1280x720 the rect is x≈699.5, y≈464.5, width≈105.7 and height 102.
			if (this.lvl20_3yildiz && GUI.Button(new Rect(Screen.width / 1.83f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.LoadLevel("Final");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel20", 20);
				// Separate keys per grade mean an earlier lvl20_bir survives a later three-star
				// finish, but lvl20score is overwritten each time.
				PlayerPrefs.SetInt("lvl20_uc", 3);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl20score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (this.lvl20_2yildiz && GUI.Button(new Rect(Screen.width / 1.83f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.LoadLevel("Final");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel20", 20);
				PlayerPrefs.SetInt("lvl20_iki", 2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl20score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (this.lvl20_1yildiz && GUI.Button(new Rect(Screen.width / 1.83f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.LoadLevel("Final");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel20", 20);
				PlayerPrefs.SetInt("lvl20_bir", 1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl20score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			GUI.skin = this.TekrarIcon;
			if (GUI.Button(new Rect(Screen.width / 2.05f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				crash.dead = false;
				// Reloads the current scene by index, and Start on the new instance resets the
				// countdown and flags.
				Application.LoadLevel(Application.loadedLevel);
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				zaman.isFinished = false;
				Time.timeScale = 1f;
			}
			GUI.skin = this.MoreGameIcon;
			if (GUI.Button(new Rect(Screen.width / 2.32f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				// This button leaves zaman.isFinished set, so the panel is still drawn afterwards.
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

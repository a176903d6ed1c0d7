/*
 * Renders the finish panel for the first level once zaman.isFinished turns true, and rates the run
 * by whole seconds remaining out of 120. Start resets the countdown base and the three grade
 * flags. OnGUI derives the seconds left on each GUI event, applies the inspector bands in order to
 * pick at most one grade, and draws the buttons with a different skin for each. The grade button
 * records SavedLevel1, a grade key and zaman.SonToplam in PlayerPrefs. Retry, menu and grade all
 * clear zaman.isFinished, and all four buttons set Time.timeScale back to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Level1_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	public GUISkin TekrarIcon;

	public GUISkin MoreGameIcon;

	public GUISkin MenuIcon;

	/// <summary>
	/// Because this field is static, every instance of this class shares one countdown base, and
	/// Start rewrites it on each load.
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

	public bool lvl1_3yildiz;

	public bool lvl1_2yildiz;

	public bool lvl1_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		Level1_Unlocker.zamanBasla = 120f;
		this.lvl1_3yildiz = false;
		this.lvl1_2yildiz = false;
		this.lvl1_1yildiz = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// The result is truncated toward zero: 120 - 59.7 gives 60. This is recomputed for every
		// GUI event, not only once per frame.
		this.ZamanYildiz = (int)(Level1_Unlocker.zamanBasla - Time.timeSinceLevelLoad);
		GUI.skin = this.skinnext;
		if (zaman.isFinished)
		{
			// Later checks overwrite earlier flags, so the order matters. For example, with
			// birinci 60, ucuncu 70 and ucuncuson 0, 65 seconds matches both the three-star and
			// the one-star band and ends as one star.
			if (!(this.ZamanYildiz < this.birinci))
			{
				this.lvl1_3yildiz = true;
				this.lvl1_2yildiz = false;
				this.lvl1_1yildiz = false;
			}
			if (!(this.ZamanYildiz > this.ikinci) && !(this.ZamanYildiz < this.ikincison))
			{
				this.lvl1_3yildiz = false;
				this.lvl1_2yildiz = true;
				this.lvl1_1yildiz = false;
			}
			if (!(this.ZamanYildiz > this.ucuncu) && !(this.ZamanYildiz < this.ucuncuson))
			{
				this.lvl1_3yildiz = false;
				this.lvl1_2yildiz = false;
				this.lvl1_1yildiz = true;
			}
			// At 1920x1080 this rect sits at x≈1049.2, y≈696.8, with width 1920-1920/1.09≈158.5
			// and height 1080/7=154 by integer division.
			if (this.lvl1_3yildiz && GUI.Button(new Rect(Screen.width / 1.83f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel1", 1);
				// Each grade has a separate key, so earning three stars later does not remove
				// lvl1_iki, while lvl1score is replaced.
				PlayerPrefs.SetInt("lvl1_uc", 3);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl1score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (this.lvl1_2yildiz && GUI.Button(new Rect(Screen.width / 1.83f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel1", 1);
				PlayerPrefs.SetInt("lvl1_iki", 2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl1score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (this.lvl1_1yildiz && GUI.Button(new Rect(Screen.width / 1.83f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				base.audio.clip = this.ButtonClcik;
				base.audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel1", 1);
				PlayerPrefs.SetInt("lvl1_bir", 1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl1score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			// GUI.skin is swapped before each button so that the button, which has an empty label,
			// takes its look from that skin.
			GUI.skin = this.TekrarIcon;
			if (GUI.Button(new Rect(Screen.width / 2.05f, Screen.height / 1.55f, Screen.width - Screen.width / 1.09f, Screen.height / 7), string.Empty))
			{
				crash.dead = false;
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
				// No PlayerPrefs are written here, so leaving through the menu discards this
				// result.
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

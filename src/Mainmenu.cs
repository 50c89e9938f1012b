/*
 * Draws a title image and two buttons in a fixed 2048x1536 design space scaled to the screen,
 * quits on Escape, and eases a delta value toward zero each frame. The back button deactivates
 * this object. The rate button stores a PlayerPrefs flag and asks the linked RewardedScene to show
 * a rewarded ad.
 */
using UnityEngine;
using System.Collections;

public class Mainmenu : MonoBehaviour
{
	public string SceneStart = "sandbox";
	public float originalWid = 2048f;  // define here the original resolution
	public float originalHeig = 1536f;  // you used to create the GUI contents 
	private int totalstages = 12;
	[HideInInspector]
	public int PageState;
	[HideInInspector]
	public GUISkin skin;
	private float delta = 0;
	private int pageTemp;
	
	public GUIStyle Moregames;

	public GUIStyle specilaoffer;
	public GUIStyle backbutton;
	
	public GUIStyle help;



	Vector3 scale;
	public int x1;
	public int y1;
	
	public int x2;
	public int y2;

	public int x3;
	public int y3;
	
	public int x4;
	public int y4;

	public int x5;
	public int y5;
	
	public int x6;
	public int y6;

	public int x7;
	public int y7;
	
	public int x8;
	public int y8;

	public bool showoffer;
	public bool showhelp;

	public Texture2D Titletexture;
	public Texture2D BGtexture;
	public Texture2D BG2texture;

	public GUIStyle speedboat;
	public GUIStyle MoreGamebtnstyle;
	public GUIStyle settingstyle;
	public GUIStyle lockbuttonstyle;
	public GUIStyle menusettings;
	public GUIStyle textstyle;
	public  GUIStyle backbuttonstyle;
	public GUIStyle Unlockbuttonstyle;
	public AudioClip Buttonclicksound;
	public bool sound;
	public int y9;
	public int x9;
	public GUIStyle rateus;
	public GUIStyle shareus;
	public GUIStyle healthstyle;
	public int[] xvalues;
	public int[] yvalues;
	public bool boatselect;
	public bool showsettings;
	private int Unloackstages;
	public int dummyvar;
	public bool showtext;
	public RewardedScene showvid;
	private void Awake()
	{
		
	}
	// Use this for initialization
	void Start ()
	{
		delta = 1;
		Application.targetFrameRate = 60;

	}

	void OnGUI()
	{
		if(Input.GetKey(KeyCode.Escape))
		{
			Application.Quit();
		}
		// Per-axis scale from the design resolution to the screen; a 1024x768 screen gives 0.5 on
		// both axes, so the title at x 749 draws at 374.5.
		scale.x = Screen.width/originalWid; // calculate hor scale
		scale.y = Screen.height/originalHeig; // calculate vert scale
		scale.z = 1;
		// The saved matrix is restored at the end so that later OnGUI drawing is not scaled.
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);

		GUI.DrawTexture(new Rect(749,1136,591,409),Titletexture);


			if(GUI.Button(new Rect(1095,1312,169,140),"",backbutton))
			{
			this.gameObject.SetActive(false);
			}
			
			// userrated is set to 1 before the ad call, so it stays set even if the ad never
			// completes.
			if(GUI.Button(new Rect(843,1312,169,140),"",rateus))
			{
			PlayerPrefs .SetInt("userrated",1);
				showvid.showreward();
				
			}
				


		GUI.matrix = svMat; // restore matrix
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Equals delta *= 0.9, so from 1 it goes 0.9, 0.81, 0.729 and nears zero without reaching
		// it.
		delta = (0 - delta) / 10 + delta;
		// A PageState change restarts the easing at 1 and records the new page.
		if(pageTemp != PageState)
		{
			delta =1;
			pageTemp = PageState;
		}
	}

private System.Collections.IEnumerator ShowMessage(float delay) 
	{
		showtext = true;
		yield return new WaitForSeconds(delay);
		showtext = false;
	}
	
}

using UnityEngine;
using System.Collections;

public class Mainmenu1 : MonoBehaviour {
	[HideInInspector] public int PageState; //set the current page state
	[HideInInspector] public GUISkin skin; //get custom skin from the Game Object
	float delta; //used for animation

	int pageTemp; //hold temporarily the state of the menu for animation..
	
	public string SceneStart = "sandbox"; //a scene that contains the game.
	public GUIStyle Moregames; //used for graphic
	public GUIStyle specilaoffer; //used for graphic
	public GUIStyle backbutton; //used for graphic
	public GUIStyle help; //used for graphic
	
	Vector3 scale; //used to evaluate the correct scale factor according to the screen resolution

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

	public bool showoffer; //used for animation
	public bool showhelp; //used for animation
	public Texture2D Titletexture; //used for graphic
	public Texture2D BGtexture; //used for graphic
	public Texture2D BG2texture; //used for graphic
	public GUIStyle speedboat; //used for graphic
	public GUIStyle MoreGamebtnstyle; //used for graphic
	public GUIStyle settingstyle; //used for graphic
	public GUIStyle lockbuttonstyle; //used for graphic
	public GUIStyle menusettings; //used for graphic
	public GUIStyle textstyle; //used for graphic
	public GUIStyle backbuttonstyle; //used for graphic
	public GUIStyle Unlockbuttonstyle; //used for graphic
	public AudioClip Buttonclicksound; //used for Sounds
	public bool sound; //used for Sounds


	public int y9;
	public int x9;
	public GUIStyle rateus;//used for graphic
	public GUIStyle shareus;//used for graphic
	public GUIStyle healthstyle;//used for graphic
	public int[] xvalues;
	public int[] yvalues;
	
	
	private int totalstages = 12; //this parameters defines the menu how many stages we have to unlock
	public float originalWid = 2048.0f; 
	public float originalHeig = 1536.0f;
	public bool boatselect;//used for Boat Selection
	public bool showsettings;
	int Unloackstages;//used for Save data
	public int dummyvar;
	public bool showtext;

	public RewardedScene showvid;


	void Awake()
	{
	}

	
	// A function used for initialization
	
	void Start()
	{
		delta = 1;
		Application.targetFrameRate = 60; //Restriction the Frame rate
	}
	
	// A function used for drawing the back button
	
	void OnGUI () 
	{			
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.Quit();
		}
        // Rects are authored for 2048x1536 and scaled to the screen; at 1024x768 the factor is
        // 0.5, so the button lands at (197.5, 156).
        scale.x = Screen.width / originalWid;
        scale.y = Screen.height / originalHeig;
        scale.z = 1;
        Matrix4x4 svMat = GUI.matrix;
        GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
		if (GUI.Button(new Rect(395, 312, 169, 140), string.Empty, backbutton))
		{

			// Loads the first scene in the build list.
			Application.LoadLevel (0);
		}
        // Restores the previous matrix so later GUI drawing is not scaled.
        GUI.matrix = svMat;
      }
	
	// A function update every frame
	
	void Update()
	{ 
		// Eases delta a tenth of the way to 0 each frame (1, 0.9, 0.81, ...), so fade speed
		// follows the 60 fps cap set in Start.
		delta += (0- delta)/10;
		
		// A page change restarts the fade from 1.
		if (pageTemp != PageState)
		{
			delta = 1;
			pageTemp = PageState;
		}
	}
	
	IEnumerator ShowMessage (float delay) 
	{
		showtext = true;
		// WaitForSeconds uses scaled time, so with Time.timeScale at 0 showtext stays true.
		yield return new WaitForSeconds(delay);
		showtext = false;
		
		
	}
	
}

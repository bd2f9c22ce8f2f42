/*
 * Runs the main menu and crocodile selection screen. Its buttons switch panels, load the game
 * scene, open a store page or quit, and buy crocodiles 2 to 4 with the score saved in PlayerPrefs.
 * A shared counter from 1 to 4 picks which of four crocodile models stands at start_pos. Next and
 * Back change the counter, and Update clamps it, saves it as "count" and swaps the model. Unlock
 * flags, saved as "True" strings under "crocNUnlocked" keys, hide each crocodile's locked-state
 * object.
 */
using UnityEngine;
using UnityEngine.UI;

public class menu : MonoBehaviour {
	public string privacy_url;

	public AudioSource audioSource_btn;
	public AudioClip audioClip_btn;

	public GameObject remove_ad;

	public Text croc2_text;
	public Text croc3_text;
	public Text croc4_text;

	/// <summary>
	/// Score cost of crocodiles 2, 3 and 4; Get_croc2 to Get_croc4 compare PlayerPrefs "score" with
	/// these values and subtract them.
	/// </summary>
	public int croc2_score;
	public int croc3_score;
	public int croc4_score;

    /// <summary>
    /// Each of these is shown only while its crocodile is selected and not yet unlocked.
    /// </summary>
    public GameObject croc2_gobject;
    public GameObject croc3_gobject;
    public GameObject croc4_gobject;

	public Text coinz;
	public GameObject selection_Dialog;
	public Text title;
	public GameObject Loading_bar;
	public GameObject menug;
	public Transform start_pos;
	public Transform end_pos;
	
	public GameObject next_btn;
	public GameObject back_btn;
	/// <summary>
	/// Parity flag paired with counter: a swap runs only when it is false on an odd counter or true
	/// on an even one, and each swap flips it, so every one-step change of counter yields one swap
	/// and later frames skip it.
	/// </summary>
	private bool isclicked= false;
	public Transform croc1,croc2,croc3,croc4;
	/// <summary>
	/// Static, so its value outlives this instance; Start reloads it from "count".
	/// </summary>
	public static int counter=0;

	/// <summary>
	/// Button handlers call this first to play the click sound.
	/// </summary>
	public void playClip(){
		
		audioSource_btn.clip=audioClip_btn;
		audioSource_btn.Play ();
		
	}

	public void Back_menu ()
	{
		playClip ();
		title.text = "Wild Crocodile\nSimulator";
		selection_Dialog.SetActive (false);
		menug.SetActive (true);
		Loading_bar.SetActive (false);
		// A time scale of 1 makes time run at normal speed while the menu is shown.
		Time.timeScale = 1;
	}

	public void Play_level ()
	{
		playClip ();
		menug.SetActive (false);
		Loading_bar.SetActive (true);
		// The loading bar stays visible while the scene at build index 1 loads.
		Application.LoadLevel (1);
	}

	void Start ()
	{
		// The missing key yields 0 on first run, so no branch below matches; Update then clamps
		// counter to 1 and shows crocodile 1.
		counter=PlayerPrefs.GetInt("count");
		print("counter  = "+counter+"bool is "+isclicked);
		
		
		// Each case sets isclicked to the value that the matching block below expects, so that
		// block runs once here and flips it, leaving Update nothing to redo.
		if(counter==1)
		{
			isclicked=false;
		}
		
		if(counter==2)
		{
			isclicked=true;
		}
		if(counter==3)
		{
			isclicked=false;

		}
		
		if(counter==4)
		{
			isclicked=true;

		}
				
		if (PlayerPrefs.GetString ("croc2Unlocked") == "True") {
			croc2_gobject.SetActive (false);
		}

		if (PlayerPrefs.GetString ("croc3Unlocked") == "True") {
			croc3_gobject.SetActive (false);
		}
		if (PlayerPrefs.GetString ("croc4Unlocked") == "True") {
			croc4_gobject.SetActive (false);
		}
		
		// All three locked-state objects are hidden here; the block for the saved counter shows at
		// most its own crocodile's object, and only if that crocodile is still locked.
		croc2_gobject.SetActive (false);
		croc3_gobject.SetActive (false);
		croc4_gobject.SetActive (false);
		title.text = "Wild Crocodile\nSimulator";
		selection_Dialog.SetActive (false);
		menug.SetActive (true);
		Loading_bar.SetActive (false);
		Time.timeScale = 1;
		
		if(counter==1 && isclicked==false){
			croc2_gobject.SetActive (false);
			croc3_gobject.SetActive (false);
			croc4_gobject.SetActive (false);
			croc1.gameObject.SetActive(true);
			croc2.gameObject.SetActive(false);
			croc3.gameObject.SetActive(false);
			croc4.gameObject.SetActive(false);
			croc1.transform.position=start_pos.position;
			isclicked=true;
		}
		
		
		// Example: a saved count of 2 set isclicked to true above, so this block shows crocodile 2
		// and sets isclicked to false; Update then sees counter 2 with false and skips its own
		// swap.
		if(counter==2 && isclicked==true){
			if (PlayerPrefs.GetString ("croc2Unlocked") == "True") {
				croc2_gobject.SetActive (false);
			} else {
				croc2_gobject.SetActive (true);
			}
			croc3_gobject.SetActive (false);
			croc4_gobject.SetActive (false);
			croc1.gameObject.SetActive(false);
			croc2.gameObject.SetActive(true);
			croc3.gameObject.SetActive(false);
			croc4.gameObject.SetActive(false);
			croc2.transform.position=start_pos.position;
			isclicked=false;
			
		}
		
		if(counter==3 && isclicked==false){
			croc2_gobject.SetActive (false);

			if (PlayerPrefs.GetString ("croc3Unlocked") == "True") {
				croc3_gobject.SetActive (false);
			} else {
				croc3_gobject.SetActive (true);
			}
			
			croc4_gobject.SetActive (false);
			croc1.gameObject.SetActive(false);
			croc2.gameObject.SetActive(false);
			croc3.gameObject.SetActive(true);
			croc4.gameObject.SetActive(false);
			croc3.transform.position=start_pos.position;
			isclicked=true;
		}
		if(counter==4 && isclicked==true){
			croc2_gobject.SetActive (false);
			croc3_gobject.SetActive (false);

			if (PlayerPrefs.GetString ("croc4Unlocked") == "True") {
				croc4_gobject.SetActive (false);
			} else {
				croc4_gobject.SetActive (true);
			}
			
			croc1.gameObject.SetActive(false);
			croc2.gameObject.SetActive(false);
			croc3.gameObject.SetActive(false);
			croc4.gameObject.SetActive(true);
			croc4.transform.position=start_pos.position;
			isclicked=false;
		}
	}
	
	public void Start_Mission ()
	{
		playClip ();
		title.text = "Selection\nCrocodile";
		selection_Dialog.SetActive (true);
		menug.SetActive (false);
	}
	
	public void MoreGames ()
	{
		playClip ();
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en");
    }
    public void ExitGame ()
	{
		playClip ();
		Application.Quit ();
	}


	public void Get_croc2(){
		playClip ();

		// Example: a score of 500 with croc2_score 300 unlocks crocodile 2 and leaves 200; with a
		// score of 250 only the click sound plays.
		if (PlayerPrefs.GetInt ("score") >= croc2_score) {
			croc2_gobject.SetActive (false);
			PlayerPrefs.SetString ("croc2Unlocked", "True");
			PlayerPrefs.Save ();
			
			PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score") - croc2_score);
			PlayerPrefs.Save ();
			
		}
	}
	
	
	public void yes2 ()
	{
	}
	public void NO2 ()
	{
		playClip ();
	}

	public void yes3 ()
	{
	}
	public void NO3 ()
	{
		playClip ();
		
	}

	public void yes4 ()
	{
	}
	public void NO4 ()
	{
		playClip ();
	}

	public void Get_croc3(){
		playClip ();
		// Same purchase rule as Get_croc2, using croc3_score and the "croc3Unlocked" key;
		// Get_croc4 follows it for crocodile 4.
		if (PlayerPrefs.GetInt ("score") >= croc3_score) {
			croc3_gobject.SetActive (false);
			PlayerPrefs.SetString ("croc3Unlocked","True");
			PlayerPrefs.Save ();
			
			PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score") - croc3_score);
			PlayerPrefs.Save ();
			
		}
		
	}
	
	public void Get_croc4(){
		playClip ();
		if (PlayerPrefs.GetInt ("score") >= croc4_score) {
			croc4_gobject.SetActive (false);
			PlayerPrefs.SetString ("croc4Unlocked", "True");
			PlayerPrefs.Save ();
			
			PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score") - croc4_score);
			PlayerPrefs.Save ();
			
		}
		
	}
	public void next(){
		
		playClip ();
		
		
		// Only steps the counter; Update clamps it and swaps the model on its next run.
		counter++;  
		
		
	}
	
	public void  Back(){
		
		playClip ();
		
		
		counter--;  
		
		
	}
	
	void  Update ()
	{

		// Runs every frame, so a crocodile bought after Start also has its locked-state object
		// hidden.
		if (PlayerPrefs.GetString ("croc2Unlocked") == "True")
		{    croc2_gobject.SetActive(false);
			    print ("croc2Unlocked");
		}
		if (PlayerPrefs.GetString ("croc3Unlocked") == "True") {
			croc3_gobject.SetActive (false);
			print("croc3Unlocked");
		}
		if (PlayerPrefs.GetString ("croc4Unlocked") == "True") {
			croc4_gobject.SetActive (false);
			print ("croc4Unlocked");

				}

		// The coin label reads the saved score each frame, so a purchase shows without other
		// calls.
		coinz.text = "coins :"+PlayerPrefs.GetInt ("score");

		// Button visibility uses counter before clamping: Back hides at 1 or less, Next at 4 or
		// more.
		if(counter<=1)
		{
			back_btn.SetActive(false);
			
		}
		else
		{
			back_btn.SetActive(true);
		}

		if (counter >= 4) {
			next_btn.SetActive(false);
			
		} else {
			next_btn.SetActive(true);
		}
		// Clamping here, before the swap blocks, keeps any overshoot from next or Back inside 1 to
		// 4.
		if (counter <= 1) {
			counter = 1;
			
		}
		if (counter >= 4) {
			counter = 4;
			
		}
		if(counter==1 && isclicked==false){
			
			PlayerPrefs.SetInt ("count", counter);
			PlayerPrefs.Save ();
			
			croc2_gobject.SetActive (false);
			croc4_gobject.SetActive (false);
			croc3_gobject.SetActive (false);
			croc1.gameObject.SetActive(true);
			croc2.gameObject.SetActive(false);
			croc3.gameObject.SetActive(false);
			croc4.gameObject.SetActive(false);
			croc1.transform.position=start_pos.position;
			isclicked=true;
		}
		
		
		// Example: at counter 1 with isclicked true, pressing next makes counter 2, so this block
		// saves "count" as 2, puts crocodile 2 at start_pos and sets isclicked to false.
		if(counter==2 && isclicked==true){
			
			PlayerPrefs.SetInt ("count", counter);
			PlayerPrefs.Save ();
			
			if (PlayerPrefs.GetString ("croc2Unlocked") == "True") {
				croc2_gobject.SetActive (false);
			} else {
				croc2_gobject.SetActive (true);
			}
			croc4_gobject.SetActive (false);
			croc3_gobject.SetActive (false);
			croc1.gameObject.SetActive(false);
			croc2.gameObject.SetActive(true);
			croc3.gameObject.SetActive(false);
			croc4.gameObject.SetActive(false);
			croc2.transform.position=start_pos.position;
			isclicked=false;
			
		}
		
		if(counter==3 && isclicked==false){
			
			PlayerPrefs.SetInt ("count", counter);
			PlayerPrefs.Save ();
			if (PlayerPrefs.GetString ("croc3Unlocked") == "True") {
				croc3_gobject.SetActive (false);
			} else {
				croc3_gobject.SetActive (true);
			}
			croc2_gobject.SetActive (false);
			croc4_gobject.SetActive (false);
			croc1.gameObject.SetActive(false);
			croc2.gameObject.SetActive(false);
			croc3.gameObject.SetActive(true);
			croc4.gameObject.SetActive(false);
			croc3.transform.position=start_pos.position;
			isclicked=true;
		}
		if(counter==4 && isclicked==true){
			
			PlayerPrefs.SetInt ("count", counter);
			PlayerPrefs.Save ();
			
			if (PlayerPrefs.GetString ("croc4Unlocked") == "True") {
				croc4_gobject.SetActive (false);
			} else {
				croc4_gobject.SetActive (true);
			}
			croc2_gobject.SetActive (false);
			croc3_gobject.SetActive (false);
			
			croc1.gameObject.SetActive(false);
			croc2.gameObject.SetActive(false);
			croc3.gameObject.SetActive(false);
			croc4.gameObject.SetActive(true);
			croc4.transform.position=start_pos.position;
			isclicked=false;
		}
	}


}

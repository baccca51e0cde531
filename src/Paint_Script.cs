/*
 * Runs a nail-decorating scene. Start sets the nail sprite on "rect1" from Sprite_Change.getnail
 * and places five clones of "Paint_Manue" under "hand" at the "temp" to "temp5" markers. It then
 * hides every panel and shows one shape picked from Selection_Script.folder. The Tool methods
 * switch which entries of Panels are visible and swap the four tool icons. The other handlers swap
 * sprites on scene objects looked up by name on every call. Pattern_1 to Pattern_5 point the seven
 * circle buttons at one of five texture sets, so a later circle press reaches the matching
 * Pattern_Sprite_Change method.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Paint_Script : MonoBehaviour
{
	/// <summary>
	/// Indexed directly by the Tool and Pattern methods with indices 0 to 5, so the Inspector array
	/// needs at least six entries or Tool3 throws on Panels[5].
	/// </summary>
	public GameObject[] Panels;

	/// <summary>
	/// Start activates at most one of Shape1 to Shape4, chosen by a substring of
	/// Selection_Script.folder; it never deactivates them.
	/// </summary>
	public GameObject Shape1;

	public GameObject Shape2;

	public GameObject Shape3;

	public GameObject Shape4;

	
	void Start()
	{

		// Assigned before the clones are made; the null check further down reads this same value
		// to decide whether a fallback sprite is needed.
		GameObject.Find("rect1").GetComponent <SpriteRenderer> ().sprite = Sprite_Change.getnail;

		// Instantiate copies whatever object is named "Paint_Manue" at this moment, and Unity
		// names the copy "Paint_Manue(Clone)", so later GameObject.Find("Paint_Manue") calls still
		// return the original rather than a clone.
		GameObject _hand1 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp").transform.position, GameObject.Find("temp").transform.rotation) as GameObject;
		// Parenting comes before the scale assignment so the marker's localScale is applied
		// relative to "hand"; setting transform.parent keeps the world position taken from the
		// marker.
		_hand1.transform.parent  = GameObject.Find ("hand").transform;
		_hand1.transform.localScale = GameObject.Find("temp").transform.localScale;

		// Same three steps as the first clone, repeated for each of the markers "temp2" to
		// "temp5"; each marker must exist and be active or GameObject.Find returns null here.
		GameObject _hand2 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp2").transform.position, GameObject.Find("temp2").transform.rotation) as GameObject;
		_hand2.transform.parent  = GameObject.Find ("hand").transform;
		_hand2.transform.localScale = GameObject.Find("temp2").transform.localScale;

		GameObject _hand3 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp3").transform.position, GameObject.Find("temp3").transform.rotation) as GameObject;
		_hand3.transform.parent  = GameObject.Find ("hand").transform;
		_hand3.transform.localScale = GameObject.Find("temp3").transform.localScale;

		GameObject _hand4 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp4").transform.position, GameObject.Find("temp4").transform.rotation) as GameObject;
		_hand4.transform.parent  = GameObject.Find ("hand").transform;
		_hand4.transform.localScale = GameObject.Find("temp4").transform.localScale;

		GameObject _hand5 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp5").transform.position, GameObject.Find("temp5").transform.rotation) as GameObject;
		_hand5.transform.parent  = GameObject.Find ("hand").transform;
		_hand5.transform.localScale = GameObject.Find("temp5").transform.localScale;

		// Keeps the nail from reacting to touches until a colour is chosen; every
		// Paint_Sprite_Change method turns this collider back on, and Tool2 to Tool4 turn it off
		// again.
		GameObject.Find ("rect1").GetComponent <PolygonCollider2D> ().enabled = false;

		// Starts with all panels hidden; only the Tool and Pattern methods show them later.
		for (int i=0; i<Panels.Length; i++) {
			Panels [i].SetActive (false);
		}
		// Contains is a substring test checked in this order, so the first match wins; for example
		// a folder value holding both "s1" and "s3" shows only Shape1, and a value holding none of
		// the four shows no shape.
		if (Selection_Script.folder.Contains("s1")) {
			Shape1.SetActive (true);
		} else if (Selection_Script.folder.Contains("s2")) {
			Shape2.SetActive (true);
		} else if (Selection_Script.folder.Contains("s3")) {
			Shape3.SetActive (true);
		} else if (Selection_Script.folder.Contains("s4")) {
			Shape4.SetActive (true);
		} 
		// If getnail was null, the assignment above left the sprite null, so the "s1/s1n1"
		// resource is loaded as a default; otherwise the same getnail sprite is assigned again.
		if (GameObject.Find("rect1").GetComponent<SpriteRenderer>().sprite == null)
		{
			GameObject.Find ("rect1").GetComponent <SpriteRenderer> ().sprite  = Resources.Load<Sprite>(@"s1/s1n1");
		}
		else
		{
			GameObject.Find ("rect1").GetComponent <SpriteRenderer> ().sprite = Sprite_Change.getnail;
		}
		// Invoke looks the method up by its string name after 3 seconds, so renaming InitiliazaAds
		// without changing this string stops the call without a compile error.
		Invoke("InitiliazaAds",3);
	}
	void InitiliazaAds() {
	}

	void Update()
	{
	}


	/// <summary>
	/// Each Tool method first hides every panel and then shows its own. In each, the selected
	/// tool's icon slot gets the sprite name with a trailing 0 (t10, t20, t30, t40) and the other
	/// three slots get the plain one. Unlike Tool2 to Tool4, this one leaves the "rect1" collider
	/// as it was.
	/// </summary>
	public void Tool1()
	{
		for (int i=0; i<Panels.Length; i++) {
			Panels [i].SetActive (false);
		}
		Panels [0].SetActive (true);

		GameObject.Find ("tool11").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> (@"BottomPanel/t10");
		GameObject.Find ("tool22").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> (@"Stickers/t2");
		GameObject.Find ("tool33").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> (@"Stickers/t3");
		GameObject.Find ("tool44").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> (@"Stickers/t4");

	}
	  
	/// <summary>
	/// Shows Panels[1] and disables the nail collider, so a colour must be picked again before the
	/// nail takes input.
	/// </summary>
	public void Tool2()
	{
		for (int i=0; i<Panels.Length; i++) {
			Panels [i].SetActive (false);
		}
		Panels [1].SetActive (true);
		GameObject.Find ("rect1").GetComponent <PolygonCollider2D> ().enabled = false;
		GameObject.Find ("tool11").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>(@"BottomPanel/t1");
		GameObject.Find ("tool22").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>(@"Stickers/t20");
		GameObject.Find ("tool33").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>(@"Stickers/t3");
		GameObject.Find ("tool44").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Stickers/t4");
	}
		
	/// <summary>
	/// The only tool that shows two panels at once, indices 3 and 5.
	/// </summary>
	public void Tool3()
	{
		for (int i=0; i<Panels.Length; i++) {
			Panels [i].SetActive (false);
		}
		Panels [3].SetActive (true);
		Panels [5].SetActive (true);
		GameObject.Find ("rect1").GetComponent <PolygonCollider2D> ().enabled = false;
		GameObject.Find ("tool11").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>(@"BottomPanel/t1");
		GameObject.Find ("tool22").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>(@"Stickers/t2");
		GameObject.Find ("tool33").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>(@"Stickers/t30");
		GameObject.Find ("tool44").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>(@"Stickers/t4");
	}
		
	/// <summary>
	/// Shows Panels[4]; the nail collider is disabled as in Tool2 and Tool3.
	/// </summary>
	public void Tool4()
	{
		for (int i=0; i<Panels.Length; i++) {
			Panels [i].SetActive (false);
		}
		Panels [4].SetActive (true);
		GameObject.Find ("rect1").GetComponent <PolygonCollider2D> ().enabled = false;
		GameObject.Find ("tool11").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>(@"BottomPanel/t1");
		GameObject.Find ("tool22").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>(@"Stickers/t2");
		GameObject.Find ("tool33").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>(@"Stickers/t3");
		GameObject.Find ("tool44").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Stickers/t40");
	}
	
	/// <summary>
	/// Hides every panel without showing any. It enables the sticker and jeweller box colliders,
	/// which nothing else in this class disables.
	/// </summary>
	public void Tool5()
	{
		for (int i=0; i<Panels.Length; i++) {
			Panels [i].SetActive (false);
		}
		GameObject.Find ("sticker").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find ("jeweller").GetComponent<BoxCollider2D>().enabled=true;
	}
	// Paint colours
	void Paint_Sprite_Change1()
	{
		// Re-enabling the nail collider is what makes a colour choice take effect on touch; each
		// of the seven colour methods differs only in which "circle-N" sprite it puts on "paint1".
		GameObject.Find ("rect1").GetComponent <PolygonCollider2D> ().enabled = true;
		GameObject.Find("paint1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"circle-1");
	}
	void Paint_Sprite_Change2()
	{
		// Second colour; the number in the method name matches the resource name, so
		// Paint_Sprite_Change2 loads "circle-2".
		GameObject.Find ("rect1").GetComponent <PolygonCollider2D> ().enabled = true;
		GameObject.Find("paint1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"circle-2");
	}
	void Paint_Sprite_Change3()
	{
		GameObject.Find ("rect1").GetComponent <PolygonCollider2D> ().enabled = true;
		GameObject.Find("paint1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"circle-3");
	}
	void Paint_Sprite_Change4()
	{
		GameObject.Find ("rect1").GetComponent <PolygonCollider2D> ().enabled = true;
		GameObject.Find("paint1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"circle-4");
	}
	void Paint_Sprite_Change5()
	{
		GameObject.Find ("rect1").GetComponent <PolygonCollider2D> ().enabled = true;
		GameObject.Find("paint1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"circle-5");
	}
	void Paint_Sprite_Change6()
	{
		GameObject.Find ("rect1").GetComponent <PolygonCollider2D> ().enabled = true;
		GameObject.Find("paint1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"circle-6");
	}
	void Paint_Sprite_Change7()
	{
		// Last of the seven colours; the pattern handlers below re-use the same "circle-1" to
		// "circle-7" numbering.
		GameObject.Find ("rect1").GetComponent <PolygonCollider2D> ().enabled = true;
		GameObject.Find("paint1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"circle-7");
	}



	
	// Patterns
	void Pattern_1()
	{
		// The null test reads the value from before this call. Only after it passes is the array
		// refilled with the Transforms under "Paint_Manue", starting with the root itself, so
		// index 5 is the sixth Transform in that depth-first list.
		if (Paint.t != null) {
			Paint.t = GameObject.Find ("Paint_Manue").GetComponentsInChildren<Transform> ();
			if (Paint.t.Length > 5) {
				Paint.t1 = new Transform[Paint.t.Length];
				// GetComponentsInChildren on t[5] also returns t[5] itself, so more than one child
				// is required before the walk. Each Transform named "pattern" inside it has its
				// object destroyed, which Unity carries out at the end of the frame.
				if (Paint.t [5].childCount > 1) {
					Paint.t1 = Paint.t [5].GetComponentsInChildren<Transform> ();
					for (int i = 0; i < Paint.t1.Length; i++) {
						if (Paint.t1 [i].name == "pattern") {
							Destroy (Paint.t1 [i].gameObject);
						}
					}
				}
			}
		}
		// Shows the pattern panel without hiding the others, unlike the Tool methods.
		Panels[2].SetActive(true);
		// These names match the Set 1 methods below, which is how a circle press reaches set 1;
		// every Pattern_N method overwrites all seven, so the most recently chosen set wins.
		GameObject.Find("circle-1").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change1";
		GameObject.Find("circle-2").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change2";
		GameObject.Find("circle-3").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change3";
		GameObject.Find("circle-4").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change4";
		GameObject.Find("circle-5").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change5";
		GameObject.Find("circle-6").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change6";
		GameObject.Find("circle-7").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change7";
		
	}
	void Pattern_2()
	{
		// Same cleanup as Pattern_1; only the button message names that follow differ.
		if (Paint.t != null) {
			Paint.t = GameObject.Find ("Paint_Manue").GetComponentsInChildren<Transform> ();
			if (Paint.t.Length > 5) {
				Paint.t1 = new Transform[Paint.t.Length];
				if (Paint.t [5].childCount > 1) {
					Paint.t1 = Paint.t [5].GetComponentsInChildren<Transform> ();
					for (int i = 0; i < Paint.t1.Length; i++) {
						if (Paint.t1 [i].name == "pattern") {
							Destroy (Paint.t1 [i].gameObject);
						}
					}
				}
			}
		}
		Panels[2].SetActive(true);
		// Set 2 methods are named by repeating the circle digit twice, for example
		// "Pattern_Sprite_Change33" for circle-3.
		GameObject.Find("circle-1").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change11";
		GameObject.Find("circle-2").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change22";
		GameObject.Find("circle-3").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change33";
		GameObject.Find("circle-4").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change44";
		GameObject.Find("circle-5").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change55";
		GameObject.Find("circle-6").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change66";
		GameObject.Find("circle-7").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change77";
		
	}
	void Pattern_3()
	{
		if (Paint.t != null) {
			Paint.t = GameObject.Find ("Paint_Manue").GetComponentsInChildren<Transform> ();
			if (Paint.t.Length > 5) {
				Paint.t1 = new Transform[Paint.t.Length];
				if (Paint.t [5].childCount > 1) {
					Paint.t1 = Paint.t [5].GetComponentsInChildren<Transform> ();
					for (int i = 0; i < Paint.t1.Length; i++) {
						if (Paint.t1 [i].name == "pattern") {
							Destroy (Paint.t1 [i].gameObject);
						}
					}
				}
			}
		}
		Panels[2].SetActive(true);
		// Set 3 repeats the circle digit three times, for example circle-5 gets
		// "Pattern_Sprite_Change555".
		GameObject.Find("circle-1").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change111";
		GameObject.Find("circle-2").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change222";
		GameObject.Find("circle-3").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change333";
		GameObject.Find("circle-4").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change444";
		GameObject.Find("circle-5").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change555";
		GameObject.Find("circle-6").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change666";
		GameObject.Find("circle-7").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change777";
		
	}	
	void Pattern_4()
	{
		if (Paint.t != null) {
			Paint.t = GameObject.Find ("Paint_Manue").GetComponentsInChildren<Transform> ();
			if (Paint.t.Length > 5) {
				Paint.t1 = new Transform[Paint.t.Length];
				if (Paint.t [5].childCount > 1) {
					Paint.t1 = Paint.t [5].GetComponentsInChildren<Transform> ();
					for (int i = 0; i < Paint.t1.Length; i++) {
						if (Paint.t1 [i].name == "pattern") {
							Destroy (Paint.t1 [i].gameObject);
						}
					}
				}
			}
		}
		Panels[2].SetActive(true);
		// Set 4 repeats the circle digit four times.
		GameObject.Find("circle-1").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change1111";
		GameObject.Find("circle-2").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change2222";
		GameObject.Find("circle-3").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change3333";
		GameObject.Find("circle-4").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change4444";
		GameObject.Find("circle-5").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change5555";
		GameObject.Find("circle-6").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change6666";
		GameObject.Find("circle-7").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change7777";
		
	}
	void Pattern_5()
	{
		if (Paint.t != null) {
			Paint.t = GameObject.Find ("Paint_Manue").GetComponentsInChildren<Transform> ();
			if (Paint.t.Length > 5) {
				Paint.t1 = new Transform[Paint.t.Length];
				if (Paint.t [5].childCount > 1) {
					Paint.t1 = Paint.t [5].GetComponentsInChildren<Transform> ();
					for (int i = 0; i < Paint.t1.Length; i++) {
						if (Paint.t1 [i].name == "pattern") {
							Destroy (Paint.t1 [i].gameObject);
						}
					}
				}
			}
		}
		Panels[2].SetActive(true);
		// Set 5 repeats the circle digit five times; these names must stay in step with the method
		// names near the end of the class.
		GameObject.Find("circle-1").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change11111";
		GameObject.Find("circle-2").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change22222";
		GameObject.Find("circle-3").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change33333";
		GameObject.Find("circle-4").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change44444";
		GameObject.Find("circle-5").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change55555";
		GameObject.Find("circle-6").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change66666";
		GameObject.Find("circle-7").GetComponent<tk2dButton>().messageName="Pattern_Sprite_Change77777";
		
	}
	
	void Pattern_None()
	{
		// GameObject.Find returns a single active object, so when several objects are named
		// "pattern" only that one is cleared.
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = null;
	}
	
	//Set 1----------//
	void Pattern_Sprite_Change1()
	{
		// Texture path is "Textures/s" plus the set number plus "c" plus the circle number;
		// Resources.Load returns null when no such asset exists, which would clear the pattern
		// sprite.
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s1c1");
	}
	void Pattern_Sprite_Change2()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s1c2");
	}
	void Pattern_Sprite_Change3()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s1c3");
	}
	void Pattern_Sprite_Change4()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s1c4");
	}
	void Pattern_Sprite_Change5()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s1c5");
	}
	void Pattern_Sprite_Change6()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s1c6");
	}
	void Pattern_Sprite_Change7()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s1c7");
	}
	//Set2-----------//
	
	void Pattern_Sprite_Change11()
	{
		// Set 2 loads the s2 textures; for example Pattern_Sprite_Change44 loads "Textures/s2c4".
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s2c1");
	}
	void Pattern_Sprite_Change22()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s2c2");
	}
	void Pattern_Sprite_Change33()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s2c3");
	}
	void Pattern_Sprite_Change44()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s2c4");
	}
	void Pattern_Sprite_Change55()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s2c5");
	}
	void Pattern_Sprite_Change66()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s2c6");
	}
	void Pattern_Sprite_Change77()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s2c7");
	}
	//set3---------//
	
	void Pattern_Sprite_Change111()
	{
		// Set 3; for example Pattern_Sprite_Change444 loads "Textures/s3c4".
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s3c1");
	}
	void Pattern_Sprite_Change222()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s3c2");
	}
	void Pattern_Sprite_Change333()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s3c3");
	}
	void Pattern_Sprite_Change444()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s3c4");
	}
	void Pattern_Sprite_Change555()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s3c5");
	}
	void Pattern_Sprite_Change666()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s3c6");
	}
	void Pattern_Sprite_Change777()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s3c7");
	}
	//set4------------//
	
	void Pattern_Sprite_Change1111()
	{
		// Set 4; the number of repeated digits in the method name is the set number in the path.
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s4c1");
	}
	void Pattern_Sprite_Change2222()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s4c2");
	}
	void Pattern_Sprite_Change3333()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s4c3");
	}
	void Pattern_Sprite_Change4444()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s4c4");
	}
	void Pattern_Sprite_Change5555()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s4c5");
	}
	void Pattern_Sprite_Change6666()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s4c6");
	}
	void Pattern_Sprite_Change7777()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s4c7");
	}
	//set5---------------//
	void Pattern_Sprite_Change11111()
	{
		// Set 5; for example Pattern_Sprite_Change77777 loads "Textures/s5c7".
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s5c1");
	}
	void Pattern_Sprite_Change22222()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s5c2");
	}
	void Pattern_Sprite_Change33333()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s5c3");
	}
	void Pattern_Sprite_Change44444()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s5c4");
	}
	void Pattern_Sprite_Change55555()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s5c5");
	}
	void Pattern_Sprite_Change66666()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s5c6");
	}
	void Pattern_Sprite_Change77777()
	{
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Textures/s5c7");
	}
	
	// Stickers


	public void Sticker_Sprite_Change1(string stiker_Name)
	{
		// Public and parameterised, so the caller supplies the asset name; for example "t2" loads
		// "Stickers/t2", the same folder the tool icons come from.
		GameObject.Find("sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Stickers/"+stiker_Name);
	}
	
	void Sticker_None()
	{
		// Clears only the sprite; the sticker collider enabled by Tool5 stays on.
		GameObject.Find ("sticker").GetComponent<SpriteRenderer> ().sprite = null;
	}
	// Jewels

	void Jewellers_Sprite_Change1()
	{
		// Jewel sprites are numbered assets in the "jewels" folder, and each of these six methods
		// loads the one whose number matches the method name.
		GameObject.Find("jeweller").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"jewels/1");
	}
	void Jewellers_Sprite_Change2()
	{
		GameObject.Find("jeweller").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"jewels/2");
	}
	void Jewellers_Sprite_Change3()
	{
	GameObject.Find("jeweller").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"jewels/3");
	}
	void Jewellers_Sprite_Change4()
	{
		GameObject.Find("jeweller").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"jewels/4");
	}
	void Jewellers_Sprite_Change5()
	{
		GameObject.Find("jeweller").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"jewels/5");
	}
	void Jewellers_Sprite_Change6()
	{
		GameObject.Find("jeweller").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"jewels/6");
	}
	void Jeweller_None()
	{
		// Clears only the sprite; the jeweller collider enabled by Tool5 stays on.
		GameObject.Find ("jeweller").GetComponent<SpriteRenderer> ().sprite = null;
	}
	
}

/*
 * Drives a toolbar of five buttons, each tied to one option panel. Each public method toggles its
 * own panel. If that panel is showing, every panel is hidden and its button gets the inactive
 * sprite. Otherwise only its panel is shown, its button gets the active sprite, and the other four
 * get inactive ones. The only shared state is the panels' active flags and the buttons found by
 * name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainSingle : MonoBehaviour {

	/// <summary>
	/// Panels are assigned in the Inspector, and each method reads activeSelf on its own panel to
	/// choose between closing and opening, so all five must be set or the first access throws.
	/// </summary>
	public GameObject colorspanel;
	public GameObject nailspanel;
	public GameObject skinpanel;
	public GameObject nailstylepanel;
	public GameObject backgroundpanel;

	/// <summary>
	/// Toggles the colors panel, which is paired with the button named colorbrush and the sprites
	/// BottomPanel/color and BottomPanel/color-inactive.
	/// </summary>
	public void nailColors(){
		if(colorspanel.activeSelf){

			// The closing branch hides all five panels even though only this one was checked, so a
			// panel switched on by other means is also closed.
			colorspanel.SetActive(false);

			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);

			// Only this method's own button is reset here; the others keep their sprite, which
			// after any opening call is already the inactive one.
			GameObject y = GameObject.Find("colorbrush");
			Image image3 = y.GetComponent<Image>();
			// Resources.Load looks the path up under a Resources folder and returns null when
			// nothing matches, leaving the Image without a sprite.
			Sprite sprite5 = Resources.Load<Sprite>("BottomPanel/color-inactive");
			image3.sprite = sprite5;
		}else{
			// Whatever panel was showing before, including one opened by another method, is
			// switched off, so at most one panel stays active.
			colorspanel.SetActive(true);

			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);

			// GameObject.Find returns only active objects, so every toolbar button must be active
			// in the hierarchy or GetComponent is called on null and throws.
			GameObject s0 = GameObject.Find("colorbrush");
			Image image0 = s0.GetComponent<Image>();
			Sprite sprite0 = Resources.Load<Sprite>("BottomPanel/color");
			image0.sprite = sprite0;

			// The other four buttons get inactive sprites, so exactly one button looks selected
			// while a panel is open.
			GameObject s1 = GameObject.Find("nails");
			Image image1 = s1.GetComponent<Image>();
			Sprite sprite1 = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");
			image1.sprite = sprite1;

			GameObject s2 = GameObject.Find("singlenail");
			Image image2 = s2.GetComponent<Image>();
			Sprite sprite2 = Resources.Load<Sprite>("BottomPanel/shape-inactive");
			image2.sprite = sprite2;

			GameObject s3 = GameObject.Find("skin");
			Image image3 = s3.GetComponent<Image>();
			Sprite sprite3 = Resources.Load<Sprite>("BottomPanel/skin-inactive");
			image3.sprite = sprite3;

			GameObject s4 = GameObject.Find("background");
			Image image4 = s4.GetComponent<Image>();
			Sprite sprite4 = Resources.Load<Sprite>("BottomPanel/background-inactive");
			image4.sprite = sprite4;
		}
	}

	/// <summary>
	/// Works the same way for nailspanel and the nails button. For example, with colors open, a
	/// call here takes the else branch: it hides colors, shows nails, and sets nails to nail-looks
	/// and colorbrush to color-inactive. A second call finds nailspanel active and hides
	/// everything.
	/// </summary>
	public void nailTextures(){
		if(nailspanel.activeSelf){
			
			nailspanel.SetActive(false);

			colorspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);
			
			GameObject y = GameObject.Find("nails");
			Image image3 = y.GetComponent<Image>();
			Sprite sprite5 = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");
			image3.sprite = sprite5;
		}else{
			colorspanel.SetActive(false);

			nailspanel.SetActive(true);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);
			
			GameObject s0 = GameObject.Find("nails");
			Image image0 = s0.GetComponent<Image>();
			Sprite sprite0 = Resources.Load<Sprite>("BottomPanel/nail-looks");
			image0.sprite = sprite0;

			GameObject s1 = GameObject.Find("colorbrush");
			Image image1 = s1.GetComponent<Image>();
			Sprite sprite1 = Resources.Load<Sprite>("BottomPanel/color-inactive");
			image1.sprite = sprite1;

			GameObject s2 = GameObject.Find("singlenail");
			Image image2 = s2.GetComponent<Image>();
			Sprite sprite2 = Resources.Load<Sprite>("BottomPanel/shape-inactive");
			image2.sprite = sprite2;

			GameObject s3 = GameObject.Find("skin");
			Image image3 = s3.GetComponent<Image>();
			Sprite sprite3 = Resources.Load<Sprite>("BottomPanel/skin-inactive");
			image3.sprite = sprite3;

			GameObject s4 = GameObject.Find("background");
			Image image4 = s4.GetComponent<Image>();
			Sprite sprite4 = Resources.Load<Sprite>("BottomPanel/background-inactive");
			image4.sprite = sprite4;
		}
	}

	/// <summary>
	/// Works the same way for nailstylepanel, which is paired with the singlenail button and the
	/// shape sprites.
	/// </summary>
	public void nailSingle(){
		if(nailstylepanel.activeSelf){
			
			nailstylepanel.SetActive(false);

			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			backgroundpanel.SetActive(false);
			
			GameObject y = GameObject.Find("singlenail");
			Image image3 = y.GetComponent<Image>();
			Sprite sprite5 = Resources.Load<Sprite>("BottomPanel/shape-inactive");
			image3.sprite = sprite5;
		}else{
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);

			nailstylepanel.SetActive(true);
			backgroundpanel.SetActive(false);
			
			GameObject s0 = GameObject.Find("singlenail");
			Image image0 = s0.GetComponent<Image>();
			Sprite sprite0 = Resources.Load<Sprite>("BottomPanel/shape");
			image0.sprite = sprite0;

			GameObject s1 = GameObject.Find("nails");
			Image image1 = s1.GetComponent<Image>();
			Sprite sprite1 = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");
			image1.sprite = sprite1;

			GameObject s2 = GameObject.Find("colorbrush");
			Image image2 = s2.GetComponent<Image>();
			Sprite sprite2 = Resources.Load<Sprite>("BottomPanel/color-inactive");
			image2.sprite = sprite2;

			GameObject s3 = GameObject.Find("skin");
			Image image3 = s3.GetComponent<Image>();
			Sprite sprite3 = Resources.Load<Sprite>("BottomPanel/skin-inactive");
			image3.sprite = sprite3;

			GameObject s4 = GameObject.Find("background");
			Image image4 = s4.GetComponent<Image>();
			Sprite sprite4 = Resources.Load<Sprite>("BottomPanel/background-inactive");
			image4.sprite = sprite4;
		}
	}

	/// <summary>
	/// Works the same way for skinpanel and the skin button.
	/// </summary>
	public void handSkins(){
		if(skinpanel.activeSelf){
			
			skinpanel.SetActive(false);

			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);
			
			GameObject y = GameObject.Find("skin");
			Image image3 = y.GetComponent<Image>();
			Sprite sprite5 = Resources.Load<Sprite>("BottomPanel/skin-inactive");
			image3.sprite = sprite5;
		}else{
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);

			skinpanel.SetActive(true);
			nailstylepanel.SetActive(false);
			backgroundpanel.SetActive(false);
			
			// Button names are literal strings repeated in all five methods, so renaming a button
			// in the scene means updating every method.
			GameObject s0 = GameObject.Find("skin");
			Image image0 = s0.GetComponent<Image>();
			Sprite sprite0 = Resources.Load<Sprite>("BottomPanel/skin");
			image0.sprite = sprite0;

			GameObject s1 = GameObject.Find("nails");
			Image image1 = s1.GetComponent<Image>();
			Sprite sprite1 = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");
			image1.sprite = sprite1;

			GameObject s2 = GameObject.Find("colorbrush");
			Image image2 = s2.GetComponent<Image>();
			Sprite sprite2 = Resources.Load<Sprite>("BottomPanel/color-inactive");
			image2.sprite = sprite2;

			GameObject s3 = GameObject.Find("singlenail");
			Image image3 = s3.GetComponent<Image>();
			Sprite sprite3 = Resources.Load<Sprite>("BottomPanel/shape-inactive");
			image3.sprite = sprite3;

			GameObject s4 = GameObject.Find("background");
			Image image4 = s4.GetComponent<Image>();
			Sprite sprite4 = Resources.Load<Sprite>("BottomPanel/background-inactive");
			image4.sprite = sprite4;
		}
	}

	/// <summary>
	/// Works the same way for backgroundpanel and the background button; here the other four panels
	/// are hidden before this one is shown.
	/// </summary>
	public void backgrounds(){
		if(backgroundpanel.activeSelf){
			
			backgroundpanel.SetActive(false);

			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);
			
			GameObject y = GameObject.Find("background");
			Image image3 = y.GetComponent<Image>();
			Sprite sprite5 = Resources.Load<Sprite>("BottomPanel/background-inactive");
			image3.sprite = sprite5;
		}else{
			colorspanel.SetActive(false);
			nailspanel.SetActive(false);
			skinpanel.SetActive(false);
			nailstylepanel.SetActive(false);

			backgroundpanel.SetActive(true);
			
			GameObject s0 = GameObject.Find("background");
			Image image0 = s0.GetComponent<Image>();
			// Sprite paths do not match button names (singlenail uses shape, nails uses
			// nail-looks), so each path has to be changed together with its button.
			Sprite sprite0 = Resources.Load<Sprite>("BottomPanel/background");
			image0.sprite = sprite0;

			GameObject s1 = GameObject.Find("nails");
			Image image1 = s1.GetComponent<Image>();
			Sprite sprite1 = Resources.Load<Sprite>("BottomPanel/nail-looks-inactive");
			image1.sprite = sprite1;

			GameObject s2 = GameObject.Find("colorbrush");
			Image image2 = s2.GetComponent<Image>();
			Sprite sprite2 = Resources.Load<Sprite>("BottomPanel/color-inactive");
			image2.sprite = sprite2;

			GameObject s3 = GameObject.Find("singlenail");
			Image image3 = s3.GetComponent<Image>();
			Sprite sprite3 = Resources.Load<Sprite>("BottomPanel/shape-inactive");
			image3.sprite = sprite3;

			// If a Find throws partway through, the panels have already been switched and the
			// earlier buttons already updated.
			GameObject s4 = GameObject.Find("skin");
			Image image4 = s4.GetComponent<Image>();
			Sprite sprite4 = Resources.Load<Sprite>("BottomPanel/skin-inactive");
			image4.sprite = sprite4;
		}
	}
}

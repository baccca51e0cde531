/*
 * Lets the player paint a nail by dragging: each drag frame inside rect1's bounds clones paint1 as
 * a dab under Paint_Manue, and each dab gets a higher sorting order. toggle and Apply_To_All then
 * copy the whole Paint_Manue onto the hand's finger anchors and swap scene1 out for scene2. The
 * Back_Toggle methods swap the scenes back, destroy painted children of Paint_Manue and move a
 * finger's saved copy back under it. Per-finger copy flags tie these together: Start sets one from
 * Sprite_Change.nail_Number, toggle clears it as it copies, and the matching Back_Toggle raises it
 * again. The static t caches Paint_Manue's transforms, and the *_None methods prune the hierarchy
 * only once a Back_Toggle has set it. Every scene object is looked up by name on each call, so
 * those names must exist and be active when a method runs.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// OnMouseDown, OnMouseDrag and OnMouseUp fire only for an object with a collider, so a
/// PolygonCollider2D is added together with this component.
/// </summary>
[RequireComponent (typeof (PolygonCollider2D))]
public class Paint : MonoBehaviour {
	/// <summary>
	/// Never assigned in this class, so its z stays zero, and zero is the depth passed to
	/// ScreenToWorldPoint in the mouse handlers.
	/// </summary>
	private Vector3 screenPoint;
	private Vector3 offset;
	/// <summary>
	/// Holds the position taken on press, which OnMouseUp puts back. It is static, so every Paint
	/// instance shares it and it survives a scene reload.
	/// </summary>
	public static Vector2 setPosOnUP;
	/// <summary>
	/// Holds the next dab's sorting order. Each dab takes the current value and increments it, so
	/// the first dab gets 6 and the next gets 7, and later dabs draw over earlier ones. It is
	/// static, so Reset's reload does not set it back to 6.
	/// </summary>
	public static int sortingCounter = 6;
	public GameObject s1, s2, s3, s4, scene1, scene2;
	private GameObject paintObject1;
	/// <summary>
	/// Each event is raised after this class's own work for the press, for each drag frame or for
	/// the release. Each is checked for null first, because an event with no subscriber is null.
	/// </summary>
	public event System.Action ActionDownEvent;
	public event System.Action ActionMoveEvent;
	public event System.Action ActionUpEvent;
	/// <summary>
	/// ArrayList_Paint is refilled on each release with every Finish-tagged object, for Paint_None
	/// to destroy. ExtraPaint holds the five copies from the last Apply_To_All so that the next
	/// call can remove them.
	/// </summary>
	public GameObject[]ArrayList_Paint, ExtraPaint;
	/// <summary>
	/// t holds Paint_Manue's transform followed by its active descendants in depth-first order, and
	/// a Back_Toggle method sets it first. t1 holds the subtree of t's sixth entry.
	/// </summary>
	public static Transform[]t,t1;
	public GameObject slider;
	/// <summary>
	/// A copy flag at exactly 1 tells toggle to copy the painting onto that finger. restore_Count
	/// numbers the copies that Back_Toggle restores.
	/// </summary>
	int copy_Finger1,copy_Finger2,copy_Finger3,copy_Finger4,copy_Finger5,restore_Count;
	/// <summary>
	/// Marks only the finger chosen by Sprite_Change.nail_Number. A value outside 1 to 5 marks
	/// none, and toggle then makes no single-finger copy.
	/// </summary>
	void Start(){
		if(Sprite_Change.nail_Number==1){
			copy_Finger1=1;
		}else if(Sprite_Change.nail_Number==2){
			copy_Finger2=1;
		}else if(Sprite_Change.nail_Number==3){
			copy_Finger3=1;
		}else if(Sprite_Change.nail_Number==4){
			copy_Finger4=1;
		}else if(Sprite_Change.nail_Number==5){
			copy_Finger5=1;
		}
	}
	void OnMouseDown() {
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		setPosOnUP=gameObject.transform.position;
		if(ActionDownEvent!=null){
			ActionDownEvent();
		}
	}
	void OnMouseDrag(){
		// The mouse position is converted to world space and flattened to z 0 before any test.
		Vector3 position=new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z);
		Vector3 temp=Camera.main.ScreenToWorldPoint(position);
		temp=new Vector3(temp.x,temp.y,0);
		// A dab is made only when the point lies strictly inside rect1's renderer bounds on both
		// axes. A point on an edge or outside paints nothing, but the move event is still raised.
		if(temp.x>GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.x){
			if(temp.x<GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.x){
				if(temp.y>GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.y){
					if(temp.y<GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.y){
						// The clone of paint1 is tagged Finish so OnMouseUp can collect it. It is
						// parented to Paint_Manue so that the whole painting can later be cloned
						// as one object.
						GameObject targetObj = Instantiate(GameObject.Find("paint1"), temp, Quaternion.identity) as GameObject;
						targetObj.tag="Finish";		
						targetObj.GetComponent<SpriteRenderer>().sortingOrder = sortingCounter++;			
						targetObj.transform.parent=GameObject.Find("Paint_Manue").transform;
					}
				}
			}
		}
		if(ActionMoveEvent!=null){
			ActionMoveEvent();
		}
	}
	void OnMouseUp(){		
		Cursor.visible=true;
		gameObject.transform.position=setPosOnUP;
		// The list holds only dabs that exist at this release; dabs made after it are missing from
		// it until the next release.
		ArrayList_Paint=GameObject.FindGameObjectsWithTag("Finish");

		if(ActionUpEvent!=null){
			ActionUpEvent();
		}
	}
	/// <summary>
	/// Moves from painting to the result scene. It shows home and share, turns off the sticker and
	/// jeweller colliders, hides the slider, copies the painting to the flagged finger, and then
	/// swaps scene1 for scene2.
	/// </summary>
	void toggle(){        
        Adds.Instance.LoadAdd();
        GameObject.Find("home_Apply").transform.localScale=Vector3.one;
		GameObject.Find("share_Apply").transform.localScale=Vector3.one;
		GameObject.Find("sticker").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("jeweller").GetComponent<BoxCollider2D>().enabled=false;
		slider.SetActive(false);
		// Each flag is cleared as its copy is made, so another call makes no second copy until the
		// matching Back_Toggle raises the flag again. The copy takes the anchor's world position
		// and rotation, and after it is parented to hand it takes the anchor's local scale. It is
		// named Paint_ManueN so that Back_Toggle can find it.
		if(copy_Finger1==1){
			copy_Finger1=0;
			Debug.Log("templlllllllllllllllllllllll");
			paintObject1 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp").transform.position, GameObject.Find("temp").transform.rotation) as GameObject;
			paintObject1.transform.parent=GameObject.Find("hand").transform;
			paintObject1.transform.localScale=GameObject.Find("temp").transform.localScale;
			paintObject1.name="Paint_Manue1";
		}
		if(copy_Finger2==1){
			copy_Finger2=0;
			paintObject1 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp2").transform.position, GameObject.Find("temp2").transform.rotation) as GameObject;
			paintObject1.transform.parent=GameObject.Find("hand").transform;
			paintObject1.transform.localScale=GameObject.Find("temp2").transform.localScale;
			paintObject1.name="Paint_Manue2";
		}
		if(copy_Finger3==1){
			copy_Finger3=0;
			paintObject1 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp3").transform.position, GameObject.Find("temp3").transform.rotation) as GameObject;
			paintObject1.transform.parent=GameObject.Find("hand").transform;
			paintObject1.transform.localScale=GameObject.Find("temp3").transform.localScale;
			paintObject1.name="Paint_Manue3";
		}
		if(copy_Finger4==1){
			copy_Finger4=0;
			paintObject1 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp4").transform.position, GameObject.Find("temp4").transform.rotation) as GameObject;
			paintObject1.transform.parent=GameObject.Find("hand").transform;
			paintObject1.transform.localScale=GameObject.Find("temp4").transform.localScale;
			paintObject1.name="Paint_Manue4";
		}
		if(copy_Finger5==1){
			copy_Finger5=0;
			paintObject1 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp5").transform.position, GameObject.Find("temp5").transform.rotation) as GameObject;
			paintObject1.transform.parent=GameObject.Find("hand").transform;
			paintObject1.transform.localScale=GameObject.Find("temp5").transform.localScale;
			paintObject1.name="Paint_Manue5";
		}
		// scene1 is parked ten units to the left and scene2 is brought to the origin; Back_Toggle
		// does the reverse.
		scene2.transform.localPosition=Vector3.zero;
		scene1.transform.localPosition=new Vector3(-10f,0f,0f);
		// Only the first of s1 to s4 found in Selection_Script.folder is shown. They are checked
		// in that order, so a folder holding both s1 and s2 shows s1.
		if(Selection_Script.folder.Contains("s1")){
			s1.SetActive(true);
		}else if(Selection_Script.folder.Contains("s2")){
			s2.SetActive(true);
		}else if(Selection_Script.folder.Contains("s3")){
			s3.SetActive(true);
		}else if(Selection_Script.folder.Contains("s4")){
			s4.SetActive(true);
		}
		GameObject.Find("apply_To_All").transform.localScale=Vector3.one;		
		// Swaps which anchor set takes clicks: temp to temp5 are turned on and temp1 to temp55
		// off. Apply_To_All swaps them the other way.
		GameObject.Find("temp").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp2").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp3").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp4").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp5").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp1").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp22").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp33").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp44").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp55").GetComponent<BoxCollider>().enabled=false;
	}
	/// <summary>
	/// Copies the painted nail onto all five finger anchors, first removing the copies that the
	/// last call kept in ExtraPaint. The copies are not renamed, so Back_Toggle cannot find them
	/// by name.
	/// </summary>
	void Apply_To_All(){
		// On the first call ExtraPaint holds whatever the Inspector gave it. On later calls it
		// holds the five copies from the previous call.
		for(int i=0;i<ExtraPaint.Length;i++){
			Destroy(ExtraPaint[i]);
		}
		ExtraPaint=new GameObject[5];
		GameObject.Find("temp").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp2").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp3").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp4").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp5").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp1").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp22").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp33").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp44").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp55").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("apply_To_All").transform.localScale=Vector3.zero;
		GameObject.Find("home_Apply").transform.localScale=Vector3.one;
		GameObject.Find("share_Apply").transform.localScale=Vector3.one;
		// Each finger gets a full clone of Paint_Manue at its anchor. The first two take the
		// anchor's local scale, and the last three take a fixed 0.26 on every axis.
		paintObject1 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp").transform.position, GameObject.Find("temp").transform.rotation) as GameObject;
		paintObject1.transform.parent=GameObject.Find("hand").transform;
		paintObject1.transform.localScale=GameObject.Find("temp").transform.localScale;
		ExtraPaint[0]=paintObject1;
		
		paintObject1 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp2").transform.position, GameObject.Find("temp2").transform.rotation) as GameObject;
		paintObject1.transform.parent=GameObject.Find("hand").transform;
		paintObject1.transform.localScale=GameObject.Find("temp2").transform.localScale;
		ExtraPaint[1]=paintObject1;
		
		paintObject1 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp3").transform.position, GameObject.Find("temp3").transform.rotation) as GameObject;
		paintObject1.transform.parent=GameObject.Find("hand").transform;
		paintObject1.transform.localScale=new Vector3(0.26f,0.26f,0.26f);
		ExtraPaint[2]=paintObject1;
		
		paintObject1 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp4").transform.position, GameObject.Find("temp4").transform.rotation) as GameObject;
		paintObject1.transform.parent=GameObject.Find("hand").transform;
		paintObject1.transform.localScale=new Vector3(0.26f,0.26f,0.26f);
		ExtraPaint[3]=paintObject1;
		
		paintObject1 = Instantiate(GameObject.Find("Paint_Manue"), GameObject.Find("temp5").transform.position, GameObject.Find("temp5").transform.rotation) as GameObject;
		paintObject1.transform.parent=GameObject.Find("hand").transform;
		paintObject1.transform.localScale=new Vector3(0.26f,0.26f,0.26f);
		ExtraPaint[4]=paintObject1;
	}
	/// <summary>
	/// Returns from the result scene to painting for finger 1. Back_Toggle1 to Back_Toggle4 do the
	/// same for fingers 2 to 5.
	/// </summary>
	void Back_Toggle(){
		// The array starts with Paint_Manue itself and goes on depth-first. The first five entries
		// are kept and every later one is destroyed. Destroy takes effect at the end of the frame,
		// so the objects can still be found by name for the rest of this call.
		t=GameObject.Find("Paint_Manue").GetComponentsInChildren<Transform>();
		for(int j=5;j<t.Length;j++){
			Destroy(t[j].gameObject);
		}		
		// The flag is incremented, not set, so it reaches 1 and the restore runs only if toggle
		// had cleared it to 0. If it was already 1 it becomes 2, and since toggle copies only at
		// exactly 1, this finger gets no more copies.
		copy_Finger1++;
		if(copy_Finger1==1){
			// The saved copy moves from hand back under Paint_Manue at unit scale. Its flag now
			// stands at 1, so the next toggle copies the painting to this finger again.
			if(GameObject.Find("Paint_Manue1")){
				GameObject.Find("Paint_Manue1").transform.parent=GameObject.Find("Paint_Manue").transform;
				GameObject.Find("Paint_Manue1").transform.localScale=Vector3.one;
				// restore_Count grows with every restore, so each restored copy gets a unique name.
				// For example, the third restore names it "013". Back_Toggle0 needs that unique
				// name to find the copy.
				restore_Count++;
				GameObject.Find("Paint_Manue1").name="01"+restore_Count;
				// Invoke with a delay of 0 still runs later, not inside this call. Back_Toggle0
				// then looks up the name built from restore_Count at that time.
				Invoke("Back_Toggle0",0f);
			}
			// The pattern, sticker and jeweller sprites are cleared on every restore pass, even
			// when no saved copy was found.
			GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite=null;
			GameObject.Find("sticker").GetComponent<SpriteRenderer>().sprite=null;
			GameObject.Find("jeweller").GetComponent<SpriteRenderer>().sprite=null;
		}
		scene1.transform.localPosition=Vector3.zero;
		scene2.transform.localPosition=new Vector3(-10f,0f,0f);
		if(Selection_Script.folder.Contains("s1")){
			s1.SetActive(false);
		}else if(Selection_Script.folder.Contains("s2")){
			s2.SetActive(false);
		}else if(Selection_Script.folder.Contains("s3")){
			s3.SetActive(false);
		}else if(Selection_Script.folder.Contains("s4")){
			s4.SetActive(false);
		}
		GameObject.Find("Main_Manue").GetComponent<Paint_Script>().Tool5();
	}
	/// <summary>
	/// Zeroes the local position and rotation of the copy restored last. It finds that copy by the
	/// name built from restore_Count, so the copy sits at Paint_Manue's origin.
	/// </summary>
	void Back_Toggle0(){
		GameObject.Find("01"+restore_Count).transform.localPosition=Vector3.zero;
		GameObject.Find("01"+restore_Count).transform.localRotation=Quaternion.identity;
	}
	/// <summary>
	/// Runs the same steps as Back_Toggle for finger 2. All five methods share restore_Count, so
	/// restored names stay unique across fingers.
	/// </summary>
	void Back_Toggle1(){
		t=GameObject.Find("Paint_Manue").GetComponentsInChildren<Transform>();
		for(int j=5;j<t.Length;j++){
			Destroy(t[j].gameObject);
		}		
		copy_Finger2++;
		if(copy_Finger2==1){
			if(GameObject.Find("Paint_Manue2")){
				GameObject.Find("Paint_Manue2").transform.parent=GameObject.Find("Paint_Manue").transform;
				GameObject.Find("Paint_Manue2").transform.localScale=Vector3.one;
				restore_Count++;
				GameObject.Find("Paint_Manue2").name="01"+restore_Count;
				Invoke("Back_Toggle0",0f);
			}
			GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite=null;
			GameObject.Find("sticker").GetComponent<SpriteRenderer>().sprite=null;
			GameObject.Find("jeweller").GetComponent<SpriteRenderer>().sprite=null;
		}
		scene1.transform.localPosition=Vector3.zero;
		scene2.transform.localPosition=new Vector3(-10f,0f,0f);
		if(Selection_Script.folder.Contains("s1")){
			s1.SetActive(false);
		}else if(Selection_Script.folder.Contains("s2")){
			s2.SetActive(false);
		}else if(Selection_Script.folder.Contains("s3")){
			s3.SetActive(false);
		}else if(Selection_Script.folder.Contains("s4")){
			s4.SetActive(false);
		}
		GameObject.Find("Main_Manue").GetComponent<Paint_Script>().Tool5();
	}
	/// <summary>
	/// Runs the same steps as Back_Toggle for finger 3, with copy_Finger3 and Paint_Manue3.
	/// </summary>
	void Back_Toggle2(){
		t=GameObject.Find("Paint_Manue").GetComponentsInChildren<Transform>();
		for(int j=5;j<t.Length;j++){
			Destroy(t[j].gameObject);
		}		
		copy_Finger3++;
		if(copy_Finger3==1){
			if(GameObject.Find("Paint_Manue3")){
				GameObject.Find("Paint_Manue3").transform.parent=GameObject.Find("Paint_Manue").transform;
				GameObject.Find("Paint_Manue3").transform.localScale=Vector3.one;
				restore_Count++;
				GameObject.Find("Paint_Manue3").name="01"+restore_Count;
				Invoke("Back_Toggle0",0f);
			}
			GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite=null;
			GameObject.Find("sticker").GetComponent<SpriteRenderer>().sprite=null;
			GameObject.Find("jeweller").GetComponent<SpriteRenderer>().sprite=null;
		}
		scene1.transform.localPosition=Vector3.zero;
		scene2.transform.localPosition=new Vector3(-10f,0f,0f);
		if(Selection_Script.folder.Contains("s1")){
			s1.SetActive(false);
		}else if(Selection_Script.folder.Contains("s2")){
			s2.SetActive(false);
		}else if(Selection_Script.folder.Contains("s3")){
			s3.SetActive(false);
		}else if(Selection_Script.folder.Contains("s4")){
			s4.SetActive(false);
		}
		GameObject.Find("Main_Manue").GetComponent<Paint_Script>().Tool5();
	}
	/// <summary>
	/// Runs the same steps for finger 4, and it also logs when no saved copy is found.
	/// </summary>
	void Back_Toggle3(){
		t=GameObject.Find("Paint_Manue").GetComponentsInChildren<Transform>();
		for(int j=5;j<t.Length;j++){
			Destroy(t[j].gameObject);
		}		
		copy_Finger4++;
		if(copy_Finger4==1){
			if(GameObject.Find("Paint_Manue4")){
				GameObject.Find("Paint_Manue4").transform.parent=GameObject.Find("Paint_Manue").transform;
				GameObject.Find("Paint_Manue4").transform.localScale=Vector3.one;
				restore_Count++;
				GameObject.Find("Paint_Manue4").name="01"+restore_Count;
				Invoke("Back_Toggle0",0f);
			}else{
				Debug.Log("NOt found this object................");
			}
			GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite=null;
			GameObject.Find("sticker").GetComponent<SpriteRenderer>().sprite=null;
			GameObject.Find("jeweller").GetComponent<SpriteRenderer>().sprite=null;
		}
		scene1.transform.localPosition=Vector3.zero;
		scene2.transform.localPosition=new Vector3(-10f,0f,0f);
		if(Selection_Script.folder.Contains("s1")){
			s1.SetActive(false);
		}else if(Selection_Script.folder.Contains("s2")){
			s2.SetActive(false);
		}else if(Selection_Script.folder.Contains("s3")){
			s3.SetActive(false);
		}else if(Selection_Script.folder.Contains("s4")){
			s4.SetActive(false);
		}
		GameObject.Find("Main_Manue").GetComponent<Paint_Script>().Tool5();
	}
	/// <summary>
	/// Runs the same steps as Back_Toggle for finger 5, with copy_Finger5 and Paint_Manue5.
	/// </summary>
	void Back_Toggle4(){
		t=GameObject.Find("Paint_Manue").GetComponentsInChildren<Transform>();
		for(int j=5;j<t.Length;j++){
			Destroy(t[j].gameObject);
		}		
		copy_Finger5++;
		if(copy_Finger5==1){
			if(GameObject.Find("Paint_Manue5")){
				GameObject.Find("Paint_Manue5").transform.parent=GameObject.Find("Paint_Manue").transform;
				GameObject.Find("Paint_Manue5").transform.localScale=Vector3.one;
				restore_Count++;
				GameObject.Find("Paint_Manue5").name="01"+restore_Count;
				Invoke("Back_Toggle0",0f);
			}
			GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite=null;
			GameObject.Find("sticker").GetComponent<SpriteRenderer>().sprite=null;
			GameObject.Find("jeweller").GetComponent<SpriteRenderer>().sprite=null;
		}
		scene1.transform.localPosition=Vector3.zero;
		scene2.transform.localPosition=new Vector3(-10f,0f,0f);
		if(Selection_Script.folder.Contains("s1")){
			s1.SetActive(false);
		}else if(Selection_Script.folder.Contains("s2")){
			s2.SetActive(false);
		}else if(Selection_Script.folder.Contains("s3")){
			s3.SetActive(false);
		}else if(Selection_Script.folder.Contains("s4")){
			s4.SetActive(false);
		}
		GameObject.Find("Main_Manue").GetComponent<Paint_Script>().Tool5();
	}
	/// <summary>
	/// Reloads the current scene. Static fields such as sortingCounter, setPosOnUP and t keep their
	/// values across the reload.
	/// </summary>
	void Reset(){
		Application.LoadLevel(Application.loadedLevel);
		
	}
	void Paint_None(){
		// The hierarchy step is skipped while t is null, that is, until a Back_Toggle has run. It
		// refreshes t and prunes only if the sixth transform has at least two direct children.
		if(t!=null){
			t=GameObject.Find("Paint_Manue").GetComponentsInChildren<Transform>();
			if(t.Length>5){
				t1=new Transform[t.Length];
				if(t[5].childCount>1){
					t1=t[5].GetComponentsInChildren<Transform>();
					// For each index from 5, it destroys the entry in the sixth transform's
					// subtree and the entry at the same index in t. t1 is a subtree inside t, so
					// t1.Length is at most t.Length minus 5, and t[j] stays in range.
					for(int j=5;j<t1.Length;j++){
						Destroy(t1[j].gameObject);
						Destroy(t[j].gameObject);
					}
				}
			}
		}
		// Every dab collected at the last release is destroyed, whether or not t is set.
		for(int i=0;i<ArrayList_Paint.Length;i++){
			Destroy(ArrayList_Paint[i]);
		}
	}
	void Show_Confirm_PopUp_Manue(){
		// While the popup is open, the temp1 to temp55 colliders stay off. The popup is shown by
		// scaling it up, and PopUp_Cancel scales it to zero and turns the colliders back on.
		GameObject.Find("temp1").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp22").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp33").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp44").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("temp55").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("popUp").transform.localScale=new Vector3(1.233028f,1.233028f,1.233028f);
	}
	void PopUp_Cancel(){
		GameObject.Find("temp1").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp22").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp33").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp44").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("temp55").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("popUp").transform.localScale=Vector3.zero;
	}
	void Exit_Game(){
		Application.Quit();
	}
	/// <summary>
	/// Prunes only once t is set, as Paint_None does. It destroys every object named jeweller in
	/// the sixth transform's subtree, starting at index 0 so that the sixth transform itself is
	/// checked. It then clears the sprite of the jeweller object found by name.
	/// </summary>
	void Jeweller_None(){
		if(t!=null){
			t=GameObject.Find("Paint_Manue").GetComponentsInChildren<Transform>();
			if(t.Length>5){
				t1=new Transform[t.Length];
				if(t[5].childCount>1){
					t1=t[5].GetComponentsInChildren<Transform>();
					for(int j=0;j<t1.Length;j++){
						if(t1[j].name=="jeweller"){
							Destroy(t1[j].gameObject);
						}
					}
				}
			}
		}
		GameObject.Find("jeweller").GetComponent<SpriteRenderer>().sprite=null;
	}
	/// <summary>
	/// Runs the same steps as Jeweller_None for objects named sticker, and unlike the others it is
	/// public.
	/// </summary>
	public void Sticker_None(){
		if(t!=null){
			t=GameObject.Find("Paint_Manue").GetComponentsInChildren<Transform>();
			if(t.Length>5){
				t1=new Transform[t.Length];
				if(t[5].childCount>1){
					t1=t[5].GetComponentsInChildren<Transform>();
					for(int j=0;j<t1.Length;j++){
						if(t1[j].name=="sticker"){
							Destroy(t1[j].gameObject);
						}
					}
				}
			}
		}

		GameObject.Find("sticker").GetComponent<SpriteRenderer>().sprite=null;
	}
	/// <summary>
	/// Runs the same steps as Jeweller_None for objects named pattern.
	/// </summary>
	void Pattern_None(){
		if(t!=null){
			t=GameObject.Find("Paint_Manue").GetComponentsInChildren<Transform>();
			if(t.Length>5){
				t1=new Transform[t.Length];
				if(t[5].childCount>1){
					t1=t[5].GetComponentsInChildren<Transform>();
					for(int j=0;j<t1.Length;j++){
						if(t1[j].name=="pattern"){
							Destroy(t1[j].gameObject);
						}
					}
				}
			}
		}
		GameObject.Find("pattern").GetComponent<SpriteRenderer>().sprite=null;
	}
}

/*
 * Drives one of two sushi-shop customers: its object name decides whether it is client 1 or client
 * 2, and initPlayer walks it in from a start marker to a middle marker. On arrival, deleteActive
 * shows the recipe clouds and enables a trigger collider. A sushi whose name matches that client's
 * selected recipe that enters the trigger earns one gold. hitTestSushi then resets the sushi,
 * updates the score and may complete the level. hidePlayer walks the character off and
 * returnPlayer respawns it, so the cycle repeats. Every scene object is looked up by name on each
 * call, so those names must exist in the scene.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class HumanScript : MultiTouch
{
	int clientIndex=0;
	/// <summary>
	/// Position applied in returnPlayer before initPlayer moves the character onto its start marker
	/// again.
	/// </summary>
	Vector3 oldpos=new Vector2(7f,2.35f);
	Vector3 oldpos2=new Vector2(-7f,2.35f);
	// Use this for initialization
	void Start ()
	{
		// Any name other than elem_client1 is treated as client 2.
		if(this.gameObject.name=="elem_client1"){
			clientIndex=1;
		}else{
			clientIndex=2;
		}
		initPlayer();
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	
	public override void OnMouseDown ()
	{
		base.OnMouseDown ();
		onClick();
	}
	public override void OnTouchBegan ()
	{
		base.OnTouchBegan ();
		onClick();
	}
	
	void onClick ()
	{
		GameObject.Find("Trecept").GetComponent<MLabel>().text=Localization.getText("state2");
		ShowCurRecipe();
		GameObject.Find("voice").GetComponent<MSound>().play();
	}
	public void ShowCurRecipe()
	{
		GameObject.Find("cur_cloud_recipe1").GetComponent<CheckTypeSushi>().ChangeTypeCurSushi();
		GameObject.Find("cur_cloud_recipe2").GetComponent<CheckTypeSushi>().ChangeTypeCurSushi();
	}

	public override void OnMouseUp()
	{
		base.OnMouseUp ();
		OnUp();
	}
	public override void OnTouchEnded ()
	{
		base.OnTouchEnded ();
		OnUp();
	}
	
	void OnUp ()
	{
	}
	public void HideCurRecipe()
	{
		GameObject.Find("open_cloud"+clientIndex).GetComponent<MSprite>().alpha=0;
		GameObject.Find("cur_cloud_recipe"+clientIndex).GetComponent<MSprite>().alpha=0;
	}
	void OnTriggerEnter2D(Collider2D other) {
		Debug.Log("aaaaaa");
		if(this.gameObject.name=="elem_client1"){
				// The sushi name must be "sushi" plus the selected recipe index plus one, so
				// SelectedRecipe1 = 0 matches "sushi1".
				if(other.GetComponent<CheckTypeSushi>().nameSushi=="sushi"+(MApplication.instance.SelectedRecipe1+1)){
				MApplication.instance.Gold=MApplication.instance.Gold+1;
				hitTestSushi(1);
				GameObject.Find("money").GetComponent<MSound>().play();
				// Only client 1 records the recipe at SelectedRecipe1+1 as done in the profile,
				// and it sets Fcount to the list length.
				List<int> isRecipe=MApplication.instance.profile.isRecipe;
				isRecipe[MApplication.instance.SelectedRecipe1+1]=1;
				MApplication.instance.profile.Fcount=isRecipe.Count;
				MApplication.instance.profile.isRecipe=isRecipe;
				Invoke("initTutor",1.5f);
			}
		}

		if(this.gameObject.name=="elem_client2"){
			if(other.GetComponent<CheckTypeSushi>().nameSushi=="sushi"+(MApplication.instance.SelectedRecipe2+1)){
				MApplication.instance.Gold=MApplication.instance.Gold+1;
				hitTestSushi(2);
				GameObject.Find("money").GetComponent<MSound>().play();
			Invoke("initTutor",1.5f);
			}
		}
	}
	void initTutor()
	{
		
	}
	public void hitTestSushi(int index)
	{
		GameObject.Find("elem_sushi1").GetComponent<CheckTypeSushi>().drag=false;
		GameObject.Find("elem_sushi2").GetComponent<CheckTypeSushi>().drag=false;
		// Removing the trigger stops further scoring until deleteActive adds a new one after the
		// next walk-in.
		Destroy(gameObject.GetComponent<BoxCollider2D>(),0);
		GameObject.Find("elem_sushi"+index).GetComponent<CheckTypeSushi>().returnPos(index);
		// The shown target is (int)(currentLevel*1.5+5), so level 2 gives 8 and level 1 gives
		// (int)6.5 = 6.
		GameObject.Find("Tscore").GetComponent<MLabel>().text = Localization.getText("score") + ":\n"+MApplication.instance.Gold+"/"+(int)(MApplication.instance.currentLevel*1.5f+5);
		// The threshold is one below the unrounded target: level 2 needs Gold > 7, so 8 gold
		// completes it, matching the displayed 8.
		if(MApplication.instance.Gold>MApplication.instance.currentLevel*1.5f+4){
			GameObject.Find("Main Camera").GetComponent<Game>().Complete(true,3);		
			
		}
		// The customer waits one second before walking off.
		LeanTween.delayedCall(1f, hidePlayer);
	}
	
	public void initPlayer()
	{
		// Random.Range with ints excludes the upper bound, so girl1 to girl4 can be picked.
		this.gameObject.GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("img/artnew/girl"+UnityEngine.Random.Range(1,5));
		this.transform.localScale=GameObject.Find("Back").transform.localScale;
		Debug.Log(GameObject.Find("Back").transform.localScale);
		if(this.gameObject.name=="elem_client2"){
			// Only client 2's start and end points are multiplied by the camera's x scale.
			this.transform.position=GameObject.Find("stp2").transform.position*GameObject.Find("Main Camera").transform.localScale.x;
			float toX=GameObject.Find("mid2").transform.position.x*GameObject.Find("Main Camera").transform.localScale.x;
			// After the two-second walk, iTween calls deleteActive on this object.
			iTween.MoveTo (this.gameObject, iTween.Hash("x", toX ,"time" ,2,"EaseType", iTween.EaseType.linear, "oncomplete","deleteActive","oncompletetarget",this.gameObject));
			
		}else{
			this.transform.position=GameObject.Find("stp1").transform.position;
			float toX=GameObject.Find("mid1").transform.position.x;
			iTween.MoveTo (this.gameObject, iTween.Hash("x", toX ,"time" ,2,"EaseType", iTween.EaseType.linear, "oncomplete","deleteActive","oncompletetarget",this.gameObject));
		}
		
	}
	void deleteActive()
	{
		
		GameObject.Find("open_cloud1").GetComponent<MSprite>().alpha=1;
		GameObject.Find("open_cloud2").GetComponent<MSprite>().alpha=1;
		GameObject.Find("cur_cloud_recipe1").GetComponent<MSprite>().alpha=1;
		GameObject.Find("cur_cloud_recipe2").GetComponent<MSprite>().alpha=1;
		GameObject.Find("tablet1").GetComponent<MSprite>().alpha=1;
		GameObject.Find("tablet2").GetComponent<MSprite>().alpha=1;
		ShowCurRecipe();
		// The collider is re-created only when hitTestSushi has removed it, so repeated arrivals
		// do not stack colliders.
		if(this.gameObject.GetComponent<BoxCollider2D>()==null){
			this.gameObject.AddComponent<BoxCollider2D>();
			this.gameObject.GetComponent<BoxCollider2D>().isTrigger=true;
		}
		if(GameObject.Find("elem_del").GetComponent<BoxCollider2D>()==null){
			GameObject.Find("elem_del").AddComponent<BoxCollider2D>();
		}
	}
	public void hidePlayer()
	{
		// The exit sequence runs only while elem_del is present in the scene.
		if(GameObject.Find("elem_del")!=null){
		GameObject.Find("elem_del").GetComponent<OptionsScript>().Deleted=true;
		Debug.Log("hidePlayer"+Time.time);
		GameObject.Find("Main Camera").GetComponent<Game>().randomTutor();
		HideCurRecipe();
			// Target is 20 units left at the same height; when it is reached, returnPlayer
			// respawns the character.
			Vector3 toPos=new Vector3(this.gameObject.transform.position.x-20,this.gameObject.transform.position.y,this.gameObject.transform.position.z);
		
		iTween.MoveTo (this.gameObject, iTween.Hash("position", toPos ,"time" ,2,"EaseType", iTween.EaseType.linear, "oncomplete","returnPlayer","oncompletetarget",this.gameObject));
	}
	}
	void returnPlayer()
	{
		this.gameObject.transform.position=oldpos;
		initPlayer();
		// Stays 0 if the name matches neither client.
		int index=0;
		if(this.gameObject.name=="elem_client2"){
			index=2;
		}
		if(this.gameObject.name=="elem_client1"){
			index=1;
		}
		GameObject.Find("Main Camera").GetComponent<Game>().initParam(index);
	}
}

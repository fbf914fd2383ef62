// Stand-in for the iTween asset: MoveTo slides an object in a straight line, then sends its oncomplete.
using System;
using System.Collections;
using UnityEngine;
public class iTween : MonoBehaviour
{
	public enum EaseType{linear}
	Hashtable args;
	Vector3 from,to;
	float start,time;
	public static Hashtable Hash(params object[] pairs)
	{
		Hashtable hash=new Hashtable();
		for(int i=0;i<pairs.Length;i+=2){
			hash[pairs[i]]=pairs[i+1];
		}
		return hash;
	}
	public static void MoveTo(GameObject target,Hashtable args)
	{
		iTween tween=target.AddComponent<iTween>();
		tween.args=args;
		tween.from=target.transform.position;
		tween.to=args.Contains("x")?new Vector3((float)args["x"],tween.from.y,tween.from.z):(Vector3)args["position"];
		tween.start=Time.time;
		tween.time=Convert.ToSingle(args["time"]);
	}
	void Update()
	{
		// Moves linearly whatever easetype is passed; iTween's default easing is easeOutExpo.
		float f=Math.Min(1,(Time.time-start)/time);
		transform.position=new Vector3(from.x+(to.x-from.x)*f,from.y+(to.y-from.y)*f,from.z+(to.z-from.z)*f);
		if(f==1){
			Destroy(this);
			((GameObject)args["oncompletetarget"]).SendMessage((string)args["oncomplete"]);
		}
	}
}

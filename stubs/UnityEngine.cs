// Stand-in for the Unity engine: only what the game's scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine
{
	public struct Vector3
	{
		public float x,y,z;
		public Vector3(float x,float y,float z){this.x=x;this.y=y;this.z=z;}
		public static Vector3 operator*(Vector3 v,float f){return new Vector3(v.x*f,v.y*f,v.z*f);}
	}
	public struct Vector2
	{
		public float x,y;
		public Vector2(float x,float y){this.x=x;this.y=y;}
		public static implicit operator Vector3(Vector2 v){return new Vector3(v.x,v.y,0);}
	}
	public class Object
	{
		public string name;
		public static void Destroy(Object o,float t=0)
		{
			Time.After(t,()=>{
				if(o is Component c){
					c.gameObject.components.Remove(c);
				}else{
					GameObject.scene.Remove((GameObject)o);
				}
			});
		}
	}
	public class GameObject : Object
	{
		public static List<GameObject> scene=new List<GameObject>();
		public List<Component> components=new List<Component>();
		public Transform transform;
		public GameObject(string name)
		{
			this.name=name;
			scene.Add(this);
			transform=AddComponent<Transform>();
		}
		public static GameObject Find(string name){return scene.Find(g=>g.name==name);}
		public T GetComponent<T>() where T : Component{return (T)components.Find(c=>c is T);}
		public T AddComponent<T>() where T : Component,new()
		{
			T c=new T();
			c.gameObject=this;
			components.Add(c);
			if(c is MonoBehaviour){
				Time.After(0,()=>Call(c,"Start",null));
			}
			return c;
		}
		/// <summary>
		/// A method that no component has is ignored silently here, whereas Unity's SendMessage by
		/// default logs a no-receiver error.
		/// </summary>
		public void SendMessage(string method,object value=null)
		{
			foreach(Component c in components.ToArray()){
				Call(c,method,value);
			}
		}
		internal static void Call(Component c,string method,object value)
		{
			MethodInfo m=c.GetType().GetMethod(method,BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance);
			if(m!=null){
				m.Invoke(c,m.GetParameters().Length>0?new[]{value}:null);
			}
		}
	}
	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform{get{return gameObject.transform;}}
		public T GetComponent<T>() where T : Component{return gameObject.GetComponent<T>();}
	}
	public class Transform : Component
	{
		public Vector3 position,localScale=new Vector3(1,1,1);
	}
	public class Collider2D : Component{public bool isTrigger;}
	public class BoxCollider2D : Collider2D{}
	public class Sprite : Object{}
	public class SpriteRenderer : Component{public Sprite sprite;}
	public class AudioSource : Component
	{
		public bool isPlaying;
		/// <summary>
		/// isPlaying stays true once set here; in Unity it turns false when playback ends.
		/// </summary>
		public void Play(){isPlaying=true;}
	}
	public class MonoBehaviour : Component
	{
		public void Invoke(string method,float time){Time.After(time,()=>GameObject.Call(this,method,null));}
	}
	public static class Resources
	{
		/// <summary>
		/// Always returns a new object named after the path, even where no asset exists; Unity's
		/// Load gives null there.
		/// </summary>
		public static T Load<T>(string path) where T : Object,new(){return new T{name=path};}
	}
	public static class Debug
	{
		public static void Log(object message){Console.WriteLine(message);}
	}
	public static class Random
	{
		static System.Random random=new System.Random();
		public static int Range(int min,int max){return random.Next(min,max);}
	}
	public static class Time
	{
		public static float time;
		static List<(float at,Action action)> due=new List<(float,Action)>();
		public static void After(float delay,Action action){due.Add((time+delay,action));}
		// Frames of 1/30 s: what has fallen due fires, then every object gets Update.
		public static void Run(float seconds)
		{
			for(int n=(int)(seconds*30);n>0;n--){
				time+=1/30f;
				var now=due.FindAll(d=>d.at<=time);
				due.RemoveAll(d=>d.at<=time);
				foreach(var d in now){
					d.action();
				}
				foreach(GameObject g in GameObject.scene.ToArray()){
					g.SendMessage("Update");
				}
			}
		}
	}
}

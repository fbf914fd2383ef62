// Plays the engine's part: lays out the scene and serves one customer.
using UnityEngine;
public class Example
{
	/// <summary>
	/// Builds every object the scripts find by name; clearing first means a repeated call, as each
	/// test makes, leaves no older copy for Find to return.
	/// </summary>
	public static void LoadScene()
	{
		GameObject.scene.Clear();
		new GameObject("Trecept").AddComponent<MLabel>();
		new GameObject("Tscore").AddComponent<MLabel>();
		foreach(string name in new[]{"voice","money"}){
			GameObject sound=new GameObject(name);
			sound.AddComponent<AudioSource>();
			sound.AddComponent<MSound>();
		}
		foreach(string name in new[]{"open_cloud1","open_cloud2","tablet1","tablet2"}){
			new GameObject(name).AddComponent<MSprite>();
		}
		// i takes 1 and 2: one set of objects per client.
		for(int i=1;i<3;i++){
			GameObject cloud=new GameObject("cur_cloud_recipe"+i);
			cloud.AddComponent<MSprite>();
			cloud.AddComponent<CheckTypeSushi>();
			GameObject roll=new GameObject("elem_sushi"+i);
			roll.AddComponent<CheckTypeSushi>();
			roll.AddComponent<BoxCollider2D>();
			// Only positions are set: stp at x 12 for both, and mid at x 4 for i=1 and -4 for i=2.
			new GameObject("stp"+i).transform.position=new Vector2(12,2.35f);
			new GameObject("mid"+i).transform.position=new Vector2(i==1?4:-4,2.35f);
			GameObject client=new GameObject("elem_client"+i);
			client.AddComponent<SpriteRenderer>();
			client.AddComponent<HumanScript>();
		}
		new GameObject("Back");
		new GameObject("Main Camera").AddComponent<Game>();
		new GameObject("elem_del").AddComponent<OptionsScript>();
	}
	static void Main()
	{
		LoadScene();
		// Ninety frames run the Start calls that AddComponent deferred, then the Updates.
		Time.Run(3);
		GameObject client=GameObject.Find("elem_client1");
		client.SendMessage("OnMouseDown");
		GameObject roll=GameObject.Find("elem_sushi1");
		// Copies the order cloud's roll name onto the roll so the served roll matches it.
		roll.GetComponent<CheckTypeSushi>().nameSushi=GameObject.Find("cur_cloud_recipe1").GetComponent<CheckTypeSushi>().nameSushi;
		client.SendMessage("OnTriggerEnter2D",roll.GetComponent<BoxCollider2D>());
		Time.Run(6);
		System.Console.WriteLine(GameObject.Find("Tscore").GetComponent<MLabel>().text);
	}
}

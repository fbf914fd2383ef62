/*
 * Each test gets a rebuilt scene: the constructor replaces MApplication.instance, calls LoadScene
 * and runs three seconds of frames. Serve names the roll on elem_sushi1 and sends OnTriggerEnter2D
 * with its collider to client 1. The tests check the tap prompt, that only the ordered roll
 * scores, the client's collider and return, and a three-star win from Gold 5.
 */
using UnityEngine;
using Xunit;
public class HumanScriptTests
{
	GameObject client;
	// A fresh game; the customers walk in.
	public HumanScriptTests()
	{
		MApplication.instance=new MApplication();
		Example.LoadScene();
		Time.Run(3);
		client=GameObject.Find("elem_client1");
	}
	static string Text(string label){return GameObject.Find(label).GetComponent<MLabel>().text;}
	void Serve(string roll)
	{
		GameObject sushi=GameObject.Find("elem_sushi1");
		sushi.GetComponent<CheckTypeSushi>().nameSushi=roll;
		client.SendMessage("OnTriggerEnter2D",sushi.GetComponent<BoxCollider2D>());
	}
	[Fact]
	public void TapShowsTheOrder()
	{
		MApplication.instance.SelectedRecipe1=2;
		client.SendMessage("OnMouseDown");
		Assert.Equal(Localization.getText("state2"),Text("Trecept"));
		Assert.Equal("sushi3",GameObject.Find("cur_cloud_recipe1").GetComponent<CheckTypeSushi>().nameSushi);
		Assert.True(GameObject.Find("voice").GetComponent<AudioSource>().isPlaying);
	}
	[Fact]
	public void OrderedRollScoresAndTheNextCustomerComes()
	{
		Serve("sushi2");
		Assert.Equal(0,MApplication.instance.Gold);
		// A fresh MApplication leaves SelectedRecipe1 at 0, which maps to sushi1.
		Serve("sushi1");
		Assert.Equal("Score:\n1/6",Text("Tscore"));
		Assert.Equal(1,MApplication.instance.profile.isRecipe[1]);
		Time.Run(1.5f);
		Assert.Null(client.GetComponent<BoxCollider2D>());
		Time.Run(4.5f);
		// 4 is the x LoadScene gives mid1.
		Assert.Equal(4,client.transform.position.x);
		Assert.True(client.GetComponent<BoxCollider2D>().isTrigger);
	}
	[Fact]
	public void GoldTargetCompletesTheLevel()
	{
		MApplication.instance.Gold=5;
		Serve("sushi1");
		Assert.Equal(Localization.getText("win")+"\n***",Text("Trecept"));
		Time.Run(4);
		Assert.Equal(4,client.transform.position.x);
	}
}

using UnityEngine;
public class Game : MonoBehaviour
{
	// Client 1 or 2 orders a random unlockable recipe, and the rolls can be served again.
	public void initParam(int index)
	{
		int recipe=Random.Range(0,MApplication.instance.profile.isRecipe.Count-1);
		if(index==1){
			MApplication.instance.SelectedRecipe1=recipe;
		}
		if(index==2){
			MApplication.instance.SelectedRecipe2=recipe;
		}
		GameObject.Find("elem_sushi1").GetComponent<CheckTypeSushi>().drag=true;
		GameObject.Find("elem_sushi2").GetComponent<CheckTypeSushi>().drag=true;
	}
	public void randomTutor()
	{
		GameObject.Find("Trecept").GetComponent<MLabel>().text=Localization.getText("state"+Random.Range(1,3));
	}
	// Shows the result and its stars; without elem_del no customer is sent away after the level.
	public void Complete(bool win,int stars)
	{
		GameObject.Find("Trecept").GetComponent<MLabel>().text=Localization.getText(win?"win":"lose")+"\n"+new string('*',stars);
		Destroy(GameObject.Find("elem_del"));
	}
}

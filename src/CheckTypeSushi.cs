/*
 * Keeps a roll's recipe name and start position: a name ending in 1 reads SelectedRecipe1, else
 * SelectedRecipe2, so index 2 gives sushi3; returnPos restores Start's position.
 */
using UnityEngine;
public class CheckTypeSushi : MonoBehaviour
{
	public string nameSushi;
	public bool drag=true;
	Vector3 startPos;
	void Start ()
	{
		startPos=transform.position;
	}
	// An order cloud shows its client's selected recipe.
	public void ChangeTypeCurSushi()
	{
		int recipe=gameObject.name.EndsWith("1")?MApplication.instance.SelectedRecipe1:MApplication.instance.SelectedRecipe2;
		nameSushi="sushi"+(recipe+1);
	}
	public void returnPos(int index)
	{
		transform.position=startPos;
	}
}

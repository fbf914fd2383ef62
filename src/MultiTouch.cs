using UnityEngine;
// Base of what the player presses.
public class MultiTouch : MonoBehaviour
{
	public virtual void OnMouseDown(){}
	public virtual void OnMouseUp(){}
	public virtual void OnTouchBegan(){}
	public virtual void OnTouchEnded(){}
}

/*
 * A sprite holder with only an alpha value, starting fully opaque.
 */
using UnityEngine;
public class MSprite : MonoBehaviour
{
	public float alpha=1;
}

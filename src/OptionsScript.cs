/*
 * Carries only a Deleted flag, false until set.
 */
using UnityEngine;
public class OptionsScript : MonoBehaviour
{
	public bool Deleted;
}

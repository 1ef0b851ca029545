/*
 * Awake stores the component in a static field, one per T, so a later instance replaces the
 * earlier one.
 */
using UnityEngine;

public class Monoton<T> : MonoBehaviour where T : Monoton<T>
{
	public static T instance;

	protected void Awake ()
	{
		instance = (T)this;
	}
}

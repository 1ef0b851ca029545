/*
 * Die destroys the unit's whole GameObject, not just this component.
 */
using UnityEngine;

public class Unit : MonoBehaviour
{
	public void Die ()
	{
		Destroy(gameObject);
	}
}

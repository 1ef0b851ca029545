/*
 * Shows health as the bar's x scale, hp over maxHp (1 of 2 gives 0.5), and destroys its whole
 * object on Die.
 */
using UnityEngine;

public class King : MonoBehaviour
{
	public int maxHp;
	public Transform healthBar;

	public void HealthChanged (int hp)
	{
		healthBar.localScale = new Vector3((float)hp / maxHp, 1, 1);
	}

	public void Die ()
	{
		Destroy(gameObject);
	}
}

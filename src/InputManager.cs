/*
 * Singleton holding the units and the camera: CamShake moves the camera to (1,1,1), and each
 * Update halves its position back toward zero.
 */
using System.Collections.Generic;
using UnityEngine;

public class InputManager : Monoton<InputManager>
{
	public List<Unit> units = new();
	public Transform cam;

	public void RemoveUnitFromGame (Unit unit)
	{
		units.Remove(unit);
	}

	public void CamShake ()
	{
		cam.position = Vector3.one;
	}

	void Update ()
	{
		cam.position *= 0.5f;
	}
}
